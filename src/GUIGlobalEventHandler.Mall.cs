/// <summary>
/// The mall's requests and the Maya requests.
/// </summary>
public partial class GUIGlobalEventHandler
{
    public delegate void BuyMallGoodsRequestDelegate(uint goodsId, uint goodsCount, uint itemID, uint cost, bool isAutoBuy);
    public event BuyMallGoodsRequestDelegate OnBuyMallGoodsRequest;

    public delegate void MallDataByTypeReqDelegate(E_ItemMallType type);
    public event MallDataByTypeReqDelegate OnMallDataByTypeReq;

    /// <summary>Buys goods of the mall: ItemMallManager sends the request.</summary>
    public void BuyMallGoodsRequest(uint goodsId, uint goodsCount, uint itemID, uint cost, bool isAutoBuy)
    {
        if (OnBuyMallGoodsRequest != null)
            OnBuyMallGoodsRequest(goodsId, goodsCount, itemID, cost, isAutoBuy);
    }

    /// <summary>Asks for the goods of a mall: ItemMallManager hands them to the screen.</summary>
    public void MallDataByTypeReq(E_ItemMallType type)
    {
        if (OnMallDataByTypeReq != null)
            OnMallDataByTypeReq(type);
    }

    /// <summary>Asks for the player's own Maya data.</summary>
    public void MayaDataReq()
    {
        NetworkProxy.SendMsg(new CGGetMayaDataReq { other = false }, true);
    }

    /// <summary>Asks to raise the quality of a body part's energy hole.</summary>
    public void MayaUpdateQualityReq(int partIndex, int holeIdx)
    {
        NetworkProxy.SendMsg(new CGUpdateQualityReq { limbGroup = partIndex, holeIdx = (uint)holeIdx }, true);
    }
}

/*
 * Manages the item mall's store list and purchases. A UI buy request is recorded and sent to the
 * server as CGMobileBuyMallGoodsReq, and the server's buy result is turned into messages. A UI
 * request for a mall type rebuilds m_lstStoreData from the mall config and publishes it to the UI.
 * SetStoreType records the type, subtype and page, then calls OnEnter to re-subscribe handlers,
 * show ItemMallUI and initialise its mall type. m_lastBuyGoodsId links a request to a later
 * VIP-level failure.
 */
using System.Collections.Generic;
using ProtoBuf;

/// <summary>
/// 道具店、珍品堂管理类
/// </summary>

public class ItemMallManager : ICommonManager
{
    /// <summary>
    /// Created lazily by Instance(); the constructor subscribes to events, so the first Instance()
    /// call starts listening.
    /// </summary>
    public static ItemMallManager m_instance;
    List<ItemMallData> m_lstStoreData;
    E_ItemMallType m_storeType;
    E_StoreSubType m_storeSubType;
    int pageIndex = 0;
    int m_lastBuyGoodsId;

    public ItemMallManager()
    {
        GlobalEvent.Instance().OnBuyMallGoodsRst += new GlobalEvent.BuyMallGoodsRstDelegate(HandlerBuyMallGoodsRst);
        GUIGlobalEventHandler.Instance().OnBuyMallGoodsRequest += new GUIGlobalEventHandler.BuyMallGoodsRequestDelegate(HandlerBuyMallGoodsRequest);
        // This handler is added only here and is not removed in OnExit.
        GUIGlobalEventHandler.Instance().OnMallDataByTypeReq += new GUIGlobalEventHandler.MallDataByTypeReqDelegate(MallDataByTypeReq);
    }

    public static ItemMallManager Instance()
    {
        if (m_instance == null)
        {
            m_instance = new ItemMallManager();
        }
        return m_instance;
    }

    public void OnEnter()
    {
        // Removing before adding leaves exactly one subscription, even though the constructor
        // already added one.
        GlobalEvent.Instance().OnBuyMallGoodsRst -= new GlobalEvent.BuyMallGoodsRstDelegate(HandlerBuyMallGoodsRst);
        GlobalEvent.Instance().OnBuyMallGoodsRst += new GlobalEvent.BuyMallGoodsRstDelegate(HandlerBuyMallGoodsRst);
        GUIGlobalEventHandler.Instance().OnBuyMallGoodsRequest -= new GUIGlobalEventHandler.BuyMallGoodsRequestDelegate(HandlerBuyMallGoodsRequest);
        GUIGlobalEventHandler.Instance().OnBuyMallGoodsRequest += new GUIGlobalEventHandler.BuyMallGoodsRequestDelegate(HandlerBuyMallGoodsRequest);
        ComponentSingleton<ItemMallUI>.Ins.Show();
        GUIGlobalEvent.Instance().InitMallType(this.m_storeType, this.m_storeSubType, pageIndex);
    }

    public void OnExit()
    {
        GlobalEvent.Instance().OnBuyMallGoodsRst -= new GlobalEvent.BuyMallGoodsRstDelegate(HandlerBuyMallGoodsRst);
        GUIGlobalEventHandler.Instance().OnBuyMallGoodsRequest -= new GUIGlobalEventHandler.BuyMallGoodsRequestDelegate(HandlerBuyMallGoodsRequest);
        ComponentSingleton<ItemMallUI>.Ins.Hide(true);
        // Drops the list built by Init; MallDataByTypeReq rebuilds it on demand.
        m_lstStoreData.Clear();

    }

    public void OnReset()
    {        

    }

    /// <summary>
    /// 设置珍品堂的商店类型
    /// </summary>
    public void SetStoreType(E_ItemMallType type,E_StoreSubType subType = 0,int page = 0)
    {
        m_storeType = type;
        m_storeSubType = subType;
        pageIndex = page;
        OnEnter();
    }

    /// <summary>
    /// Rebuilds m_lstStoreData for m_storeType and skips entries whose BuyType is SystemSeal.
    /// </summary>
    void Init()
    {
        if (null == m_lstStoreData)
        {
            m_lstStoreData = new List<ItemMallData>();
        }
        m_lstStoreData.Clear();

        List<ItemMallConfig> lstSale = new List<ItemMallConfig>();

        lstSale = ItemMallConfigManager.Instance().m_ConfigDict[m_storeType];

        for (int i = 0; i < lstSale.Count; ++i)
        {
            if (lstSale[i].BuyType == (int)E_BuyType.SystemSeal)
                continue;
            ItemConfig ic = ItemConfigManager.Instance().GetItemConfigFromCSV((uint)lstSale[i].ItemId);

            float realPrice = 0;
            // Marke 1 applies Discount as a percentage. UnitPrice 200 with Discount 80 gives 160;
            // otherwise the unit price is used as is.
            if (lstSale[i].Marke == 1)
            {
                realPrice = lstSale[i].UnitPrice * lstSale[i].Discount / 100f;                
            }
            else
            {
                realPrice = lstSale[i].UnitPrice;
            }            
            
            m_lstStoreData.Add(new ItemMallData
            {
                ItemMallCfg = lstSale[i],
				ItemCfg = ic,
                realPrice = realPrice,
            }); 
        }  
    }

    void HandlerBuyMallGoodsRst(bool auto, int result, uint goodId, uint goodCount)
    {
        // Results of automatic purchases are ignored here.
        if (auto) return;

        EBuyMallGoodsResponseCode rst = (EBuyMallGoodsResponseCode)result;         
                
        switch (rst)
        {            
            // Success needs no message from this handler.
            case EBuyMallGoodsResponseCode.E_BMGRC_SUCCESS:
                break;
            case EBuyMallGoodsResponseCode.E_BMGRC_NO_ENOUGH_VIP_LEVEL:
                // The config is found by the last requested goods id, not by goodId. The required
                // VIP level is added to the text only when the config exists.
                ItemMallConfig config = ItemMallConfigManager.Instance().GetConfigByIndex(m_lastBuyGoodsId);
                string txt = GUIHelper.ParseStringTable(result);
                if (config != null)
                {
                    txt = string.Format(GUIHelper.ParseStringTable(1050136), txt, config.VipLev);
                }
                ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, txt);
                // After a failure, a pending auto-buy callback is cleared so it does not run.
                AutoBuyManager.Instance().ClearCallback();
                break;
            default:
                Helper.ShowOpFeedback(result);
                AutoBuyManager.Instance().ClearCallback();
                break;
        }
    }
    /// <summary>
    /// 道具店买东西
    /// </summary>
    void HandlerBuyMallGoodsRequest(uint goodsId, uint goodsCount, uint itemID, uint cost , bool isAutoBuy)
    {
        // Recorded before sending so that a VIP-level failure can name the level this goods needs.
        m_lastBuyGoodsId = (int)goodsId;
        NetworkProxy.SendMsg(new CGMobileBuyMallGoodsReq { goodsId = goodsId, goodsCount = goodsCount, itemId = itemID, totalCost = cost, autoBuyGoods = isAutoBuy }, true);
    }

    /// <summary>
    /// Changes m_storeType for later OnEnter calls as well, then publishes the freshly built list.
    /// </summary>
    public void MallDataByTypeReq(E_ItemMallType type)
    {
        m_storeType = type;
        Init();       
        GUIGlobalEvent.Instance().InitStoreData(m_lstStoreData, type);         
    }
}

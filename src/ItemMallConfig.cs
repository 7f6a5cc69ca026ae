/// <summary>
/// One goods entry of the mall table Config/itemmall.
/// </summary>
public class ItemMallConfig
{
    /// <summary>The goods id the buy request names (from 1).</summary>
    public int Index;
    public int ItemId;
    /// <summary>The mall it is sold in, as E_ItemMallType (1 blue crystal, 3 red crystal, ...).</summary>
    public int StoreType;
    /// <summary>2: only bought on the player's behalf, never listed.</summary>
    public int BuyType;
    public int UnitPrice;
    /// <summary>1: the Discount percentage applies.</summary>
    public int Marke;
    public int Discount;
    /// <summary>How many items one goods unit holds.</summary>
    public int Num;
    public int VipLev;
}

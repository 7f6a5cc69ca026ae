/*
 * Extends UIItem with the price, listing time, slot index, sale region and owning shop of an item
 * offered for sale. The three-argument constructor copies the display and bag fields of an
 * existing UIItem and attaches the shop id and name.
 */
using UnityEngine;

public class SaleItemData : UIItem
{
    public SaleItemData() { }

    public SaleItemData(UIItem item, uint shopId = 0, string shopName = "")
    {
        this.Type = item.Type;
        this.IsBind = item.IsBind;
        this.Index = item.Index;
        this.Count = item.Count;
        this.Level = item.Level;
        this.GemSlots = item.GemSlots;
        this.Attaches = item.Attaches;
        // A new message object receives only itemDurableOrNum and itemType, so the source item's
        // message object is not shared.
        this.itemMsgRef = new ItemInMsg_CSharp();
        this.itemMsgRef.itemDurableOrNum = item.itemMsgRef.itemDurableOrNum;
        this.itemMsgRef.itemType = item.itemMsgRef.itemType;
        this.Cfg = item.Cfg;
        this.bagType = item.bagType;
        this.itemRegion = item.itemRegion;
        this.LockEndTime = item.LockEndTime;

        this.shopId = shopId;
        this.shopName = shopName;
    }

    public byte itemIndex;
    public uint itemPrice;
    public uint itemOnTime;
    public SaleItemData.e_SaleRegion sale_region = SaleItemData.e_SaleRegion.None;

    public uint shopId;
    public string shopName;

    public enum e_SaleRegion
    {
        None,
        Shop,
        Shelve,
        Mybag,
        SaleSearch
    }
}

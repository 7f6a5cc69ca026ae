/*
 * Groups one shop's id and name with the array of items it offers for sale.
 */
using UnityEngine;

public class SaleShopData
{
    public uint shopId;
    public string shopName;
    public SaleItemData[] saleItemDatas;
}

/*
 * The union shop: a last update time and six item slots, each created in the constructor; the
 * length always counts six items.
 */
using System;

public class MobileUnionShopInfo
{
	public UInt32 lastUpdateTime;
	public MobileUnionShopItemInfo[] unionShopItems = new MobileUnionShopItemInfo[6];

	public MobileUnionShopInfo()
	{
		for (int i = 0; i < 6; i++)
		{
			unionShopItems[i] = new MobileUnionShopItemInfo();
		}
	}

	public static ushort GetMsgLen()
	{
		// 4 (lastUpdateTime) + 6 items.
		return (ushort)(4 + 6 * MobileUnionShopItemInfo.GetMsgLen());
	}
}

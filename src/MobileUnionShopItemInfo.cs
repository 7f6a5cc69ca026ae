/*
 * A shop item's type id, its count and the contribution needed to get it.
 */
using System;

public class MobileUnionShopItemInfo
{
	public UInt32 itemTypeID;
	public UInt32 itemNum;
	public UInt32 needContribution;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 4 = 12.
		return 12;
	}
}

/*
 * An item type and its count; GetMsgLen gives their summed byte sizes.
 */
using System;

public class ItemNotiInfo
{
	public UInt16 itemType;
	public UInt32 itemNum;

	public static ushort GetMsgLen()
	{
		// 2 + 4 = 6.
		return 6;
	}
}

/*
 * An item in a message: its uid, type, level, four stone ids, an attachment value, a
 * durability-or-count and flags; GetMsgLen sums their lengths.
 */
using System;

public class ItemInMsg_CSharp
{
	public UInt64 itemUID;
	public UInt16 itemType;
	public Byte itemLev;
	public UInt16[] stones = new UInt16[4];
	public ItemExcelInfo_CSharp itemAttach = new ItemExcelInfo_CSharp();
	public UInt32 itemDurableOrNum;
	public UInt32 itemFlags;

	public static ushort GetMsgLen()
	{
		// 8 + 2 + 1 + 4 * 2 + 4 (itemAttach) + 4 + 4 = 31.
		return (ushort)(8 + 2 + 1 + 4 * 2 + ItemExcelInfo_CSharp.GetMsgLen() + 4 + 4);
	}
}

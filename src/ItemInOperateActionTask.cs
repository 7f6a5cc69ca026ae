/*
 * An item of a task action: its id, count and level.
 */
using System;

public class ItemInOperateActionTask
{
	public UInt16 itemID;
	public UInt32 itemNum;
	public Byte itemLevel;

	public static ushort GetMsgLen()
	{
		// 2 + 4 + 1 = 7.
		return 7;
	}
}

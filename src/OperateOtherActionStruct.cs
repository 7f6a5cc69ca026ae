/*
 * Holds three UInt32 action ids and their fixed message length.
 */
using System;

public class OperateOtherActionStruct
{
	public UInt32 Action_ReachFightNum_ID;
	public UInt32 Action_ReachTowerNum_ID;
	public UInt32 Action_TotalOfConsume_ID;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 4 = 12.
		return 12;
	}
}

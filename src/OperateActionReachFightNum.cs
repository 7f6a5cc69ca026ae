/*
 * Pairs a UInt32 id with a bool, which GetMsgLen counts as one byte.
 */
using System;

public class OperateActionReachFightNum
{
	public UInt32 Action_ReachFightNum_ID;
	public bool isRev;

	public static ushort GetMsgLen()
	{
		// 4 + 1 = 5.
		return 5;
	}
}

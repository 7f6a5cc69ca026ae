/*
 * Holds an activity id, four UInt32 counters and an Int32 status, with a fixed message length.
 */
using System;

public class OperateActionTaskExeInfo
{
	public UInt16 activityID;
	public UInt32 countOfFinishA;
	public UInt32 countOfFinishB;
	public UInt32 countOfRev;
	public UInt32 canRevNum;
	public Int32 taskStatus;

	public static ushort GetMsgLen()
	{
		// 2 + 4 + 4 + 4 + 4 + 4 = 22.
		return 22;
	}
}

/*
 * Holds an activity id with its start and end time values.
 */
using System;

public class OperateActionTaskStructInConfig
{
	public UInt16 activityID;
	public UInt32 startTime;
	public UInt32 endTime;

	public static ushort GetMsgLen()
	{
		// 2 + 4 + 4 = 10.
		return 10;
	}
}

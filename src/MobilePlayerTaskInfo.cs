/*
 * Last finished and current task ids, with the current task's status and progress.
 */
using System;

public class MobilePlayerTaskInfo
{
	public UInt32 lastFinishedTaskID;
	public UInt32 currentTaskID;
	public Int32 currentTaskStatus;
	public UInt32 currentTaskProgress;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 4 + 4 = 16.
		return 16;
	}
}

using System;

public class DailyTaskStruct
{
	public UInt32 taskID;
	public UInt32 challengeNum;
	public int curTaskStatus;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (taskID) + 4 (challengeNum) + 4 (curTaskStatus) = 12.
		return 12;
	}
}

/*
 * Five daily task slots and the round, reset, use-count and flag fields that follow them; its
 * length is five task lengths plus 32 bytes.
 */
using System;

public class DailyTaskList
{
	public DailyTaskStruct[] taskList = new DailyTaskStruct[5];
	public UInt32 round;
	public UInt32 nextResetDailyTaskTime;
	public UInt32 curGirdID;
	public byte roundValuableBox;
	public UInt32 alreadyUseCount;
	public UInt32 changeUseCountByAward;
	public UInt32 addUseCountByVIP;
	public UInt32 lastDicePoint;
	public byte levelYesterday;
	public bool isFirst;
	public bool alreadyAcceptTask;

	public DailyTaskList()
	{
		// Fills all five task slots, so taskList holds no null after construction; the count
		// matches the array's size.
		for (int i = 0; i < 5; ++i)
		{
			taskList[i] = new DailyTaskStruct();
		}
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 5 tasks + 4 (round) + 4 (nextResetDailyTaskTime) + 4 (curGirdID) + 1 (roundValuableBox) +
		// 4 (alreadyUseCount) + 4 (changeUseCountByAward) + 4 (addUseCountByVIP) + 4 (lastDicePoint) +
		// 1 (levelYesterday) + 1 (isFirst) + 1 (alreadyAcceptTask).
		return (ushort)(5 * DailyTaskStruct.GetMsgLen() + 4 + 4 + 4 + 1 + 4 + 4 + 4 + 4 + 1 + 1 + 1);
	}
}

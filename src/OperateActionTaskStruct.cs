/*
 * Holds an activity id, a nested tag, nine 32-bit values, five gift items and a text, and sums
 * their sizes in GetMsgLen.
 */
using System;

public class OperateActionTaskStruct
{
	public UInt16 activityID;
	public OperateActionTaskTagStruct tagInfo = new OperateActionTaskTagStruct();
	public UInt32 startTime;
	public UInt32 endTime;
	public Int32 Completion_condition_type;
	public UInt32 completionCondition_Min;
	public UInt32 completionCondition_Max;
	public UInt32 neededLevel;
	public UInt32 canRev_num;
	public UInt32 consumption_item;
	public UInt32 consumption_item_num;
	public ItemInOperateActionTask[] packageOfGift = new ItemInOperateActionTask[5];
	public string subContent;

	/// <summary>
	/// Allocates each of the five gift slots, so packageOfGift starts with no null entries.
	/// </summary>
	public OperateActionTaskStruct()
	{
		for (int i = 0; i < 5; i++)
		{
			packageOfGift[i] = new ItemInOperateActionTask();
		}
	}

	/// <summary>
	/// With the 58-byte tag the total is 109 plus five item lengths; the 5 must match the array
	/// size and constructor loop.
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 2 (activityID) + tagInfo + 9 * 4 + 5 items + 13 (subContent) = 51 + tagInfo + 5 items.
		return (ushort)(51 + OperateActionTaskTagStruct.GetMsgLen() + 5 * ItemInOperateActionTask.GetMsgLen());
	}
}

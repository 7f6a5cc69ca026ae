/*
 * Holds an activity id, two UInt32 values and five items, with a message length built from the
 * item length.
 */
using System;

public class OperateActionTaskPurcharse
{
	public UInt16 activityID;
	public UInt32 rechargeID;
	public UInt32 needBlueCrystal;
	public ItemInOperateActionTask[] itemList = new ItemInOperateActionTask[5];

	/// <summary>
	/// Allocates each of the five slots, so itemList starts with no null entries.
	/// </summary>
	public OperateActionTaskPurcharse()
	{
		for (int i = 0; i < 5; i++)
		{
			itemList[i] = new ItemInOperateActionTask();
		}
	}

	public static ushort GetMsgLen()
	{
		// 2 + 4 + 4 = 10, then 5 items.
		return (ushort)(10 + 5 * ItemInOperateActionTask.GetMsgLen());
	}
}

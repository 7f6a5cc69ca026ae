/*
 * One reward of an opened box: its config id, item id and count.
 */
using System;

public class ItemInOpenValueableBoxReward
{
	public UInt32 configID;
	public UInt16 itemID;
	public UInt32 itemNum;

	public static ushort GetMsgLen()
	{
		// 4 + 2 + 4 = 10.
		return 10;
	}
}

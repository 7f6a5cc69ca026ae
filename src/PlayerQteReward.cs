/*
 * One item reward, an id and a count, eight bytes.
 */
using System;

public class PlayerQteReward
{
	public UInt32 itemID;
	public UInt32 itemNum;

	public static ushort GetMsgLen()
	{
		// 8 = itemID 4 + itemNum 4.
		return 8;
	}
}

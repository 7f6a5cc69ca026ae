/*
 * One manor's state: its id and manorState, the two fighting unions with their names and total
 * scores, the fight countdown, the occupying union with its time left, openState and the current
 * bid count.
 */
using System;

public class MobileUnionSingleManorInfo
{
	public byte manorId;
	public Int32 manorState;
	public UInt32 firstUnionID;
	public string firstUnionName;
	public UInt32 secondUnionID;
	public string secondUnionName;
	public UInt32 firstUnionTotalScore;
	public UInt32 secondUnionTotalScore;
	public UInt32 fightStateCountdownTime;
	public UInt32 occupyUnionID;
	public string occupyUnionName;
	public UInt32 occupyLeftTime;
	public Int32 openState;
	public UInt32 currentBidUnionCount;

	public static ushort GetMsgLen()
	{
		// 1 + 4 + (4 + 26) * 2 + 4 * 4 + 4 + 26 + 4 + 4 + 4 = 119.
		return 119;
	}
}

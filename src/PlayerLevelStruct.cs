/*
 * The player's record for one level, a fixed 11-byte message block of seven fields.
 */
using System;

public class PlayerLevelStruct
{
	public UInt16 levelGetStarNumOrComTowerNum;
	public UInt32 historyBestTime;
	public byte challengeNumToday;
	public byte addChallnegeNumToday;
	public byte sweepNumToday;
	public byte resetSweepNumToday;
	public bool levelLock;

	public static ushort GetMsgLen()
	{
		// 2 + 4 + 1 + 1 + 1 + 1 + 1 = 11.
		return 11;
	}
}

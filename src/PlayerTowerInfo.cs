/*
 * The player's tower state on the wire; five of its eight fields are 64-bit, which is why the
 * block comes to 52 bytes.
 */
using System;

public class PlayerTowerInfo
{
	public UInt32 lastComTowerNum;
	public UInt64 nextOneButtonTime;
	public UInt64 totalOfOccupyTowerTime;
	public UInt32 lastOccTowerNum;
	public UInt64 nextChallengeTime;
	public UInt64 nextResetChallengeTime;
	public UInt64 firstTimeLoginTime;
	public UInt32 oneButton_TowerNum;

	public static ushort GetMsgLen()
	{
		// 52 = 4 + 8 + 8 + 4 + 8 + 8 + 8 + 4.
		return 52;
	}
}

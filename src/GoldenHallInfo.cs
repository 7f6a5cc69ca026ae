/*
 * Holds one golden hall snapshot and its size on the wire; the constructor fills all three
 * five-entry rank arrays so no slot is left null.
 */
using System;

public class GoldenHallInfo
{
	public UInt32 guardUnionID;
	public string guardUnionName;
	public UInt32 occupyStTime;
	public UInt32 stateEndTime;
	public Int32 curState;
	public UInt32 crystalHPMax;
	public UInt32 goldenGuardAtkNum;
	public UInt32 guardUnionLevel;
	public UInt32 inFightingGuardNum;
	public UInt32 inFightingAtkerNum;
	public UInt32 inFightUnionNum;
	public UInt32 crystalHP;
	public UInt32 crystalAngry;
	/// <summary>
	/// Each list's length feeds GetMsgLen, so it stays fixed at five.
	/// </summary>
	public ActivityFightInfo[] guardPlayerRankInfo = new ActivityFightInfo[5];
	public ActivityFightInfo[] atkPlayerRankInfo = new ActivityFightInfo[5];
	public ActivityFightInfo[] unionRankInfo = new ActivityFightInfo[5];

	public GoldenHallInfo()
	{
		// This bound, the array lengths and the 5 in GetMsgLen must change together.
		for (int i = 0; i < 5; i++)
		{
			guardPlayerRankInfo[i] = new ActivityFightInfo();
			atkPlayerRankInfo[i] = new ActivityFightInfo();
			unionRankInfo[i] = new ActivityFightInfo();
		}
	}

	public static ushort GetMsgLen()
	{
		// 4 + 26 (name) + 11 * 4 = 74, then three rank lists of 5 entries each.
		return (ushort)(4 + 26 + 11 * 4 + 3 * 5 * ActivityFightInfo.GetMsgLen());
	}
}

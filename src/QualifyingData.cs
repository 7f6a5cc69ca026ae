/*
 * The player's qualifying state on the wire, 93 bytes, of which worshipTargets takes 40.
 */
using System;

public class QualifyingData
{
	public UInt32 selfHighestRank;
	public UInt32 currentRank;
	public UInt32 prayedBuffId;
	public UInt32 prayedBuffEndTime;
	public UInt16 prayCount;
	public Byte challengeFlag;
	public Byte resetChallengeLeftCountTimes;
	public UInt32 lastChallengeCdTime;
	public Byte challengeLeftCount;
	public UInt32 lastResetChallAndPrayTime;
	public UInt32 rankOfLastRefresh;
	public UInt32 lastDailyRewardPickTime;
	public UInt32 openTime;
	public UInt32 rankLastModifyTime;
	public UInt32 lastRefreshTime;
	public UInt32 beWorshipedCount;
	/// <summary>
	/// Five 64-bit ids, created zeroed; a different length needs the 40 bytes in GetMsgLen changed
	/// too.
	/// </summary>
	public UInt64[] worshipTargets = new UInt64[5];

	public static ushort GetMsgLen()
	{
		// 93 = 4 * 4 + 2 + 1 + 1 + 4 + 1 + 7 * 4 + 5 * 8 (worshipTargets).
		return 93;
	}
}

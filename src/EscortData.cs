/*
 * One player's escort record: the current run, totals of successes, failures, cancels, crystal
 * escorts and plunders, two reset times, and reward-picked flags. GetMsgLen gives its fixed byte
 * size.
 */
using System;

public class EscortData
{
	public int currentProgress;
	public UInt32 currentEscortId;
	public int successTotalCount;
	public int failTotalCount;
	public int cancelTotalCount;
	public int crystalTotalCount;
	public int plunderCount;
	public UInt32 countLastResetTime;
	public UInt32 progressLastResetTime;
	/// <summary>
	/// Five flags, each counted as one byte in GetMsgLen, so resizing the array means changing that
	/// sum too.
	/// </summary>
	public bool[] progressRewardPickedInfos = new bool[5];
	public UInt32 progressRewardId;
	public int getEscortLevel;
	public bool isCrystalEscort;
	public byte unuseArg;
	public byte unuseArg2;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (currentProgress) + 4 (currentEscortId) + 5 * 4 (five counts) + 4 (countLastResetTime) +
		// 4 (progressLastResetTime) + 5 (progressRewardPickedInfos) + 4 (progressRewardId) +
		// 4 (getEscortLevel) + 1 (isCrystalEscort) + 1 (unuseArg) + 1 (unuseArg2) = 52.
		return 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 4 + 5 + 4 + 4 + 1 + 1 + 1;
	}
}

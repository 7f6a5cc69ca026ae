/*
 * A union's boss progress: the passed boss index, last fight end, fight times used and left, and
 * the current fight's timers.
 */
using System;

public class MobileUnionBossInfo
{
	public UInt32 passedBossIndex;
	public UInt32 lastFightEndTime;
	public UInt32 usedFightTimes;
	public UInt32 leftFightTimes;
	public UInt32 currentFightingBossIndex;
	public UInt32 currentBossFightingPastTime;
	public UInt32 currentBossFightingLeftTime;

	public static ushort GetMsgLen()
	{
		// 7 * 4 = 28.
		return 28;
	}
}

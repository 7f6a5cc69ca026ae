/*
 * Twelve fields on a boss's state: boss indexes, last fight end, HP percent left, fight
 * consumption and count, owning union id and name, fighting times and reset ids.
 */
using System;

public class MobileKindomBossInfo
{
	public UInt32 currentBossIndex;
	public UInt32 lastFightEndTime;
	public UInt32 leftHpPercent;
	public UInt32 fightConsum;
	public UInt32 fightNum;
	public UInt32 ownerUnionID;
	public string ownerUnionName;
	public UInt32 currentFightingBossIndex;
	public UInt32 currentBossFightingPastTime;
	public UInt32 currentBossFightingLeftTime;
	public UInt32 resetWeekID;
	public UInt32 resetFightID;

	public static ushort GetMsgLen()
	{
		// 6 * 4 + 26 (name) + 5 * 4 = 70.
		return 70;
	}
}

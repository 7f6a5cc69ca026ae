/*
 * The player's recharge and month card state, 93 bytes; lastRechargeBillno alone takes 64 of them,
 * and the two bit flags are plain 32-bit fields.
 */
using System;

public class RechargeSys
{
	public UInt32 monthCardStartTime;
	public UInt32 monthCardEndTime;
	public UInt32 lastMonthCardRewardTime;
	public Boolean monthCardRemindMailFlag;
	public UInt32 monthCardReward;
	public UInt32 fristRechargeTime;
	public UInt32 fristRechargeRewardBitFlag;
	public UInt32 rechargeCardBuyBitFlag;
	public string lastRechargeBillno;

	public static ushort GetMsgLen()
	{
		// 93 = 4 + 4 + 4 + 1 + 4 + 4 + 4 + 4 + 64 (lastRechargeBillno).
		return 93;
	}
}

/*
 * Holds seven VIP fields; keep GetMsgLen's fixed 22 in step with their byte sizes.
 */
using System;

public class VipData
{
	public UInt32 totalRecharge;
	public Byte vipLevel;
	public UInt32 vipLevelLastModifyTime;
	public UInt32 getRewards;
	public UInt32 getDailyRewards;
	public Byte startVipLevelOfDailyRewards;
	public UInt32 lastResetTime;

	public static ushort GetMsgLen()
	{
		// 22 = 4 + 1 + 4 + 4 + 4 + 1 + 4.
		return 22;
	}
}

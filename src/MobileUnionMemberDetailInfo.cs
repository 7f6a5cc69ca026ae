/*
 * A member's simple info, created with the object, plus contribution, offline time, today's donate
 * times and the last occupy reward pick time.
 */
using System;

public class MobileUnionMemberDetailInfo
{
	public MobileUnionMemberSimpleInfo simpleInfo = new MobileUnionMemberSimpleInfo();
	public UInt32 roleContribution;
	public UInt32 roleOfflineTime;
	public UInt32 donateTimeOfToday;
	public UInt32 lastPickRewardTimeOfOccupy;

	public static ushort GetMsgLen()
	{
		// simpleInfo + 4 + 4 + 4 + 4.
		return (ushort)(MobileUnionMemberSimpleInfo.GetMsgLen() + 16);
	}
}

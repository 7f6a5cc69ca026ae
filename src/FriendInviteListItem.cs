/*
 * A friend-invite row: the target's id, name, level, job, offline time and VIP level.
 */
using System;

public class FriendInviteListItem
{
	public UInt64 targetId;
	public string targetName;
	public Byte targetLevel;
	public Int32 targetJob;
	public UInt32 offlineTime;
	public Byte vipLv;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (name) + 1 + 4 + 4 + 1 = 44.
		return 44;
	}
}

/*
 * A friend's row: id, name, level, job, offline and befriend times, and the action-point send and
 * receive flags.
 */
using System;

public class FriendListItem
{
	public UInt64 targetId;
	public string targetName;
	public Byte targetLevel;
	public Int32 targetJob;
	public UInt32 offlineTime;
	public UInt32 beFriendTime;
	public bool isCanSendAP;
	public bool isCanRecvAP;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (name) + 1 + 4 + 4 + 4 + 1 + 1 = 49.
		return 49;
	}
}

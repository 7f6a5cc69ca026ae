/*
 * A role's UID together with the time it last went offline.
 */
using System;

public class MobileUnionMemberSimpleInfoExt
{
	public UInt64 roleUID;
	public UInt32 lastOfflineTime;

	public static ushort GetMsgLen()
	{
		// 8 + 4 = 12.
		return 12;
	}
}

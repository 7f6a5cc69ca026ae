/*
 * A role's UID and name as one fixed-length message record.
 */
using System;

public class MobileFightRoleInfoBasic
{
	public UInt64 roleUID;
	public string roleName;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (name) = 34.
		return 34;
	}
}

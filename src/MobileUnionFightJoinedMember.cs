/*
 * One member who joined a union fight: UID, name, job, level, roleFighting and roleOpenID.
 */
using System;

public class MobileUnionFightJoinedMember
{
	public UInt64 roleUID;
	public string roleName;
	public Int32 roleJob;
	public byte roleLevel;
	public UInt32 roleFighting;
	public string roleOpenID;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (roleName) + 4 + 1 + 4 + 35 (roleOpenID) = 78.
		return 78;
	}
}

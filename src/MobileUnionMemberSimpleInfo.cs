/*
 * A union member's UID, name, job, level, fight capacity, donate times and info flag; the apply
 * and detail records embed it.
 */
using System;

public class MobileUnionMemberSimpleInfo
{
	public UInt64 roleUID;
	public string roleName;
	public Int32 roleJob;
	public byte roleLevel;
	public UInt32 roleFightCapacity;
	public UInt32 roleDonateTimes;
	public UInt32 infoFlag;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (roleName) + 4 + 1 + 4 + 4 + 4 = 51.
		return 51;
	}
}

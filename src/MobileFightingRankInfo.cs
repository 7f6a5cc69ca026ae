/*
 * A role's UID, name, rank and damage value as one fixed-length record.
 */
using System;

public class MobileFightingRankInfo
{
	public UInt64 roleUID;
	public string roleName;
	public UInt32 playerRank;
	public UInt32 dmgValue;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (name) + 4 + 4 = 42.
		return 42;
	}
}

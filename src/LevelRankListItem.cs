/*
 * A ranked role's id, name, class, level, rank and fighting capacity; GetMsgLen returns a fixed
 * total.
 */
using System;

public class LevelRankListItem
{
	public UInt64 roleId;
	public string roleName;
	public Int32 roleClass;
	public Byte roleLevel;
	public UInt32 roleRank;
	public UInt32 FightingCapable;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (name) + 4 + 1 + 4 + 4 = 47.
		return 47;
	}
}

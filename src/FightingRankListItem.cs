using System;

public class FightingRankListItem
{
	public UInt64 roleId;
	public string roleName;
	public int roleClass;
	public byte roleLevel;
	public UInt32 roleRank;
	public UInt32 FightingCapable;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 8 (roleId) + 26 (roleName) + 4 (roleClass) + 1 (roleLevel) + 4 (roleRank) +
		// 4 (FightingCapable) = 47.
		return 47;
	}
}

/*
 * One entry of the qualifying rank list, a fixed 45 bytes with roleName counted as 26.
 */
using System;

public class QualifyingRankListItem
{
	public UInt64 roleId;
	public string roleName;
	public Byte roleClass;
	public Byte roleLevel;
	public UInt32 roleRank;
	public Boolean isRobot;
	public UInt32 robotDataId;

	public static ushort GetMsgLen()
	{
		// 45 = 8 + 26 (roleName) + 1 + 1 + 4 + 1 + 4.
		return 45;
	}
}

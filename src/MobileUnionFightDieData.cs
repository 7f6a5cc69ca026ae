/*
 * A union's id and its members' total death count in a fight.
 */
using System;

public class MobileUnionFightDieData
{
	public UInt32 unionId;
	public UInt32 unionMemberDiedTotalCount;

	public static ushort GetMsgLen()
	{
		// 4 + 4 = 8.
		return 8;
	}
}

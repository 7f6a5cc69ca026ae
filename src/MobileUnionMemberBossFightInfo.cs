/*
 * Whether a role is in the boss fight and whether it has bought the buff.
 */
using System;

public class MobileUnionMemberBossFightInfo
{
	public bool isInFighting;
	public UInt64 roleUID;
	public bool isBuffBuyed;

	public static ushort GetMsgLen()
	{
		// 1 + 8 + 1 = 10.
		return 10;
	}
}

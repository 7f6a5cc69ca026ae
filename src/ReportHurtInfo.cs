/*
 * One hit report of attacker, defender, skill and damage, a fixed 18 bytes on the wire.
 */
using System;

public class ReportHurtInfo
{
	public UInt32 atkerID;
	public UInt32 defenderID;
	public UInt16 skillTypeID;
	public Boolean isNormalSkill;
	public UInt16 resMonsterTypeID;
	public UInt32 damage;
	public Byte infoFlag;

	public static ushort GetMsgLen()
	{
		// 18 = 4 + 4 + 2 + 1 + 2 + 4 + 1.
		return 18;
	}
}

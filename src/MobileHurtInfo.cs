/*
 * One defender's hit: damage, leftHp, hitState, hitDirection and infoFlag, in six 32-bit fields.
 */
using System;

public class MobileHurtInfo
{
	public UInt32 defenderID;
	public UInt32 damage;
	public UInt32 leftHp;
	public UInt32 hitState;
	public UInt32 hitDirection;
	public UInt32 infoFlag;

	public static ushort GetMsgLen()
	{
		// 6 * 4 = 24.
		return 24;
	}
}

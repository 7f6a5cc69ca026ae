/*
 * A robot role's nine extra attributes, each an unsigned 32-bit value, 36 bytes.
 */
using System;

public class RobotRoleExtraAttr
{
	public UInt32 attack;
	public UInt32 defense;
	public UInt32 maxHp;
	public UInt32 maxMp;
	public UInt32 hitRate;
	public UInt32 dodgeRate;
	public UInt32 critRate;
	public UInt32 critAddRate;
	public UInt32 blockRate;

	public static ushort GetMsgLen()
	{
		// 36 = nine 4-byte attributes.
		return 36;
	}
}

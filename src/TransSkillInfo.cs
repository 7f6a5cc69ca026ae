/*
 * Pairs a 32-bit transSkillTypeID with a one-byte level for a message.
 */
using System;

public class TransSkillInfo
{
	public UInt32 transSkillTypeID;
	public Byte transSkillLevel;

	public static ushort GetMsgLen()
	{
		// 5 = transSkillTypeID 4 + transSkillLevel 1.
		return 5;
	}
}

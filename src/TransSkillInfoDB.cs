/*
 * Holds only a transSkillLevel byte, which takes one message byte.
 */
using System;

public class TransSkillInfoDB
{
	public Byte transSkillLevel;

	public static ushort GetMsgLen()
	{
		// 1 = transSkillLevel.
		return 1;
	}
}

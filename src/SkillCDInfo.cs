/*
 * Pairs a 16-bit skillTypeID with a 32-bit minSkillInterval for a message.
 */
using System;

public class SkillCDInfo
{
	public UInt16 skillTypeID;
	public UInt32 minSkillInterval;

	public static ushort GetMsgLen()
	{
		// 6 = skillTypeID 2 + minSkillInterval 4.
		return 6;
	}
}

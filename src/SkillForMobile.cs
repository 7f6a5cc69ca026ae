/*
 * Holds a skill's id, level, attached points and lock flag, which pack into ten message bytes.
 */
using System;

public class SkillForMobile
{
	public Byte skillLevel;
	public UInt32 attachSkillPoint;
	public UInt32 skillID;
	public Boolean isLock;

	public static ushort GetMsgLen()
	{
		// 10 = skillLevel 1 + attachSkillPoint 4 + skillID 4 + isLock 1.
		return 10;
	}
}

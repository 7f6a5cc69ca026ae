/*
 * Holds a target monster's type, star count and three TransSkillInfo entries, all created in the
 * constructor. GetMsgLen is 4 + 1 + 3 × 5 = 20 bytes.
 */
using System;

public class TransTgtInfo
{
	public UInt32 tgtMonsterTypeID;
	public Byte tgtMonsterStarNum;
	public TransSkillInfo[] transSkillInfos = new TransSkillInfo[3];

	public TransTgtInfo()
	{
		for (int i = 0; i < 3; i++)
		{
			transSkillInfos[i] = new TransSkillInfo();
		}
	}

	public static ushort GetMsgLen()
	{
		// tgtMonsterTypeID 4 + tgtMonsterStarNum 1 + 3 skills.
		return (ushort)(4 + 1 + 3 * TransSkillInfo.GetMsgLen());
	}
}

/*
 * Holds a star byte and three TransSkillInfoDB entries, all created in the constructor, so none is
 * null. The length is 1 + 3 × 1 = 4 bytes.
 */
using System;

public class TransTgtInfoDB
{
	public Byte tgtMonsterStarNum;
	public TransSkillInfoDB[] transSkillInfos = new TransSkillInfoDB[3];

	public TransTgtInfoDB()
	{
		for (int i = 0; i < 3; i++)
		{
			transSkillInfos[i] = new TransSkillInfoDB();
		}
	}

	public static ushort GetMsgLen()
	{
		// tgtMonsterStarNum 1 + 3 skills.
		return (ushort)(1 + 3 * TransSkillInfoDB.GetMsgLen());
	}
}

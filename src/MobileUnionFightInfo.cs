/*
 * Scores of the two unions in a fight, plus the fight's PK state; both score slots are created in
 * the constructor, so neither is null.
 */
using System;

public class MobileUnionFightInfo
{
	public MobileUnionFightScoreInfo[] scoreInfo = new MobileUnionFightScoreInfo[2];
	public MobileUnionFightPKInfo pkInfo = new MobileUnionFightPKInfo();

	public MobileUnionFightInfo()
	{
		for (int i = 0; i < 2; i++)
		{
			scoreInfo[i] = new MobileUnionFightScoreInfo();
		}
	}

	public static ushort GetMsgLen()
	{
		// 2 * scoreInfo + pkInfo.
		return (ushort)(2 * MobileUnionFightScoreInfo.GetMsgLen() + MobileUnionFightPKInfo.GetMsgLen());
	}
}

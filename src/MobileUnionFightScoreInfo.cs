/*
 * One union's id, name and total score in a fight.
 */
using System;

public class MobileUnionFightScoreInfo
{
	public UInt32 unionID;
	public string unionName;
	public UInt32 totalScore;

	public static ushort GetMsgLen()
	{
		// 4 + 26 (unionName) + 4 = 34.
		return 34;
	}
}

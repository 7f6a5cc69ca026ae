/*
 * Countdown, end flag, each union's win flag, score and joined count; each bool takes one byte.
 */
using System;

public class MobileUnionFightPKInfo
{
	public UInt32 fightCountdown;
	public bool endFlag;
	public bool firstUnionWin;
	public bool secondUnionWin;
	public UInt32 score;
	public UInt32 joinedMemberNum;

	public static ushort GetMsgLen()
	{
		// 4 + 1 + 1 + 1 + 4 + 4 = 15.
		return 15;
	}
}

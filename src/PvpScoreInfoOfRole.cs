/*
 * A role's PVP tally; PvpRankInfoEle embeds one and adds these 16 bytes to its own length.
 */
using System;

public class PvpScoreInfoOfRole
{
	public UInt32 fightNum;
	public UInt32 winNum;
	public UInt32 lostNum;
	public Int32 curScore;

	public static ushort GetMsgLen()
	{
		// 16 = fightNum 4 + winNum 4 + lostNum 4 + curScore 4.
		return 16;
	}
}

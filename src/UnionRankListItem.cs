/*
 * Holds one union ranking entry; the string name is counted at a fixed width.
 */
using System;

public class UnionRankListItem
{
	public UInt32 unionRank;
	public UInt32 unionID;
	public string unionName;
	public UInt32 fightingCapable;
	public UInt32 memberNum;

	public static ushort GetMsgLen()
	{
		// 42 = 4 + 4 + 26 (unionName) + 4 + 4.
		return 42;
	}
}

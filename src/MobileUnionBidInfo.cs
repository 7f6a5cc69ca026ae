/*
 * A union's bid: its id, its name, the union money bid and the bid time.
 */
using System;

public class MobileUnionBidInfo
{
	public UInt32 unionID;
	public string unionName;
	public UInt32 bidUnionMoney;
	public UInt32 bidTime;

	public static ushort GetMsgLen()
	{
		// 4 + 26 (name) + 4 + 4 = 38.
		return 38;
	}
}

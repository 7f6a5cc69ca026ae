/*
 * A player's win count and fight count with his info; GetMsgLen adds the info's length to eight.
 */
using System;

public class IngroupPvpRankInfoEle
{
	public UInt32 winTimes;
	public UInt32 fightNum;
	public RemotePlayerInfoForMC playerInfo = new RemotePlayerInfoForMC();

	public static ushort GetMsgLen()
	{
		// 4 + 4 + playerInfo.
		return (ushort)(4 + 4 + RemotePlayerInfoForMC.GetMsgLen());
	}
}

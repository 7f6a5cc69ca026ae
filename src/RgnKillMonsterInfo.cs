/*
 * A region's id with five kill records; the constructor fills every slot, and GetMsgLen counts the
 * same five.
 */
using System;

public class RgnKillMonsterInfo
{
	public UInt16 rgnID;
	public KillMonsterInfo[] rgnKillInfo = new KillMonsterInfo[5];

	public RgnKillMonsterInfo()
	{
		for (int i = 0; i < 5; i++)
		{
			rgnKillInfo[i] = new KillMonsterInfo();
		}
	}

	public static ushort GetMsgLen()
	{
		// rgnID 2 + 5 kill entries.
		return (ushort)(2 + 5 * KillMonsterInfo.GetMsgLen());
	}
}

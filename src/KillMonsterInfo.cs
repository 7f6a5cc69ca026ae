/*
 * A monster type and how many were killed; GetMsgLen sums both sizes.
 */
using System;

public class KillMonsterInfo
{
	public UInt16 monsterTypeID;
	public UInt32 monsterNum;

	public static ushort GetMsgLen()
	{
		// 2 + 4 = 6.
		return 6;
	}
}

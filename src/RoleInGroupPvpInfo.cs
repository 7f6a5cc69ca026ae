/*
 * Holds five unsigned 32-bit values of a message; GetMsgLen reports their fixed packed length.
 */
using System;

public class RoleInGroupPvpInfo
{
	public UInt32 lastResetTime;
	public UInt32 ingroupPvpWinTimes;
	public UInt32 ingroupPvpLeftTimes;
	public UInt32 ingroupPvpWinPercent;
	public UInt32 prizeProgess;

	public static ushort GetMsgLen()
	{
		// 20 = five 4-byte fields.
		return 20;
	}
}

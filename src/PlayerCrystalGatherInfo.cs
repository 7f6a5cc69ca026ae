/*
 * One player's crystal gathering state, read as a fixed 21-byte record of six fields.
 */
using System;

public class PlayerCrystalGatherInfo
{
	public byte lineID;
	public UInt32 playerID;
	public Int32 gatherMode;
	public UInt32 crystalGatherLeftTimes;
	public UInt32 crystalGatherTgtID;
	public UInt32 crystalGatherLeftTick;

	public static ushort GetMsgLen()
	{
		// 1 + 4 + 4 + 4 + 4 + 4 = 21.
		return 21;
	}
}

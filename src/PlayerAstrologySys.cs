/*
 * The player's astrology state on the wire; its lists keep fixed lengths of 30, 16 and 12 slots,
 * which GetMsgLen counts, so change them together.
 */
using System;

public class PlayerAstrologySys
{
	public UInt32[] getAstrologyList = new UInt32[30];
	public UInt32[] cacheAstrologyList = new UInt32[16];
	public UInt32[] equipAstrologyList = new UInt32[12];
	public UInt32 equipAstrologyLimitGridNum;
	public UInt32 decNum;
	public UInt32 curFloor;
	public UInt32 getAstrologyInCurFloor;
	public bool toSixFloorFirst;
	public UInt32 nextUpdateTime;

	public static ushort GetMsgLen()
	{
		// 30 * 4 + 16 * 4 + 12 * 4 + 4 * 4 + 1 + 4 = 253.
		return 253;
	}
}

/*
 * Fastest kill of one boss: the killing union's id and name, the time used and the kill time.
 */
using System;

public class MobileUnionBossFastestKillInfo
{
	public UInt32 bossIndex;
	public UInt32 unionID;
	public string unionName;
	public UInt32 usedTime;
	public UInt32 killTime;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 26 (name) + 4 + 4 = 42.
		return 42;
	}
}

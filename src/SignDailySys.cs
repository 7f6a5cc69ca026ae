/*
 * Holds three 32-bit values and two flags of a message, which pack into fourteen bytes.
 */
using System;

public class SignDailySys
{
	public UInt32 alreadyReceiveNum;
	public Boolean alreadyReceiveBaseGift;
	public Boolean alreadyReceiveVipGift;
	public UInt32 nextResetSignTime;
	public UInt32 resetReceiveNumTime;

	public static ushort GetMsgLen()
	{
		// 14 = 4 + 1 + 1 + 4 + 4.
		return 14;
	}
}

/*
 * A login count and seven one-byte statuses; GetMsgLen sums their sizes.
 */
using System;

public class LoginSevenDaysGiftStruct
{
	public UInt32 loginNum;
	public Byte[] revStatus = new Byte[7];

	public static ushort GetMsgLen()
	{
		// 4 + 7 * 1 = 11.
		return 11;
	}
}

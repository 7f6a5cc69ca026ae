/*
 * Carries a single canRev flag, which takes one message byte.
 */
using System;

public class RoundValuableBoxForDailyTask
{
	public Boolean canRev;

	public static ushort GetMsgLen()
	{
		// 1 = canRev.
		return 1;
	}
}

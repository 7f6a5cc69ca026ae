/*
 * Holds one guardian entry and the byte count it takes in messages.
 */
using System;

public class GuardianData
{
	public UInt16 guardianType;
	public UInt32 endAbsoluteTime;
	public Boolean isAutoResume;

	public static ushort GetMsgLen()
	{
		// 2 + 4 + 1 = 7.
		return 7;
	}
}

/*
 * A red envelope state block, four fields in 14 bytes.
 */
using System;

public class RedEnvelopeStructInPlayerInfo
{
	public Int32 redEnvelopeStatusType;
	public UInt32 saveTime;
	public UInt16 activityTagID;
	public UInt32 alreadyRev_days;

	public static ushort GetMsgLen()
	{
		// 14 = 4 + 4 + 2 + 4.
		return 14;
	}
}

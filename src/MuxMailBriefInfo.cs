/*
 * Short mail listing entry; its fixed 22-byte length counts each bool as one byte.
 */
using System;

public class MuxMailBriefInfo
{
	public UInt32 nId;
	public UInt32 reason;
	public bool haveRead;
	public bool haveAttachment;
	public UInt64 sendTime;
	public UInt32 leftTime;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 1 + 1 + 8 + 4 = 22.
		return 22;
	}
}

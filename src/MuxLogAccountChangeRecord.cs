/*
 * Account-change log record: the shared log header plus a 4-byte change type.
 */
using System;

public class MuxLogAccountChangeRecord
{
	public MuxLogBase logbase = new MuxLogBase();
	public Int32 changeType;

	public static ushort GetMsgLen()
	{
		// logbase + 4 (changeType).
		return (ushort)(MuxLogBase.GetMsgLen() + 4);
	}
}

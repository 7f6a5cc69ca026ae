/*
 * Bag-change log record: the shared header plus six 4-byte fields describing an item change, with
 * a fixed length built on the header's.
 */
using System;

public class MuxLogRoleBagChangeRecord
{
	public MuxLogBase logbase = new MuxLogBase();
	public Int32 propType;
	public Int32 incDecFlag;
	public UInt32 changeNum;
	public Int32 triggerType;
	public UInt32 finalNum;
	public UInt32 extParam;

	public static ushort GetMsgLen()
	{
		// logbase + six 4-byte fields (24).
		return (ushort)(MuxLogBase.GetMsgLen() + 24);
	}
}

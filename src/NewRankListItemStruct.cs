/*
 * Holds a rank, two ids, a name, job, level and three UInt32 values, with a fixed message byte
 * length.
 */
using System;

public class NewRankListItemStruct
{
	public UInt32 rank;
	public UInt64 id;
	public UInt32 id2;
	public string name;
	public Int32 job;
	public byte level;
	public UInt32 fighting;
	public UInt32 rankValue;
	public UInt32 otherValue;

	public static ushort GetMsgLen()
	{
		// 4 + 8 + 4 + 26 (name) + 4 + 1 + 4 + 4 + 4 = 59.
		return 59;
	}
}

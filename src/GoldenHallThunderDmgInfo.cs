/*
 * Holds one thunder damage entry and its fixed size on the wire.
 */
using System;

public class GoldenHallThunderDmgInfo
{
	public UInt64 resInsUID;
	public string resInsName;
	public UInt32 resValue;
	public bool isCrit;

	public static ushort GetMsgLen()
	{
		// 8 + 26 (name) + 4 + 1 = 39.
		return 39;
	}
}

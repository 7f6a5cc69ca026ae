/*
 * One attribute id and its signed value; each hole holds three.
 */
using System;

public class HoleAttInMayaSys
{
	public UInt32 attribute;
	public Int32 attributeVal;

	public static ushort GetMsgLen()
	{
		// 4 + 4 = 8.
		return 8;
	}
}

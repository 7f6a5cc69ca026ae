/*
 * A position as three signed 32-bit integers, twelve bytes on the wire.
 */
using System;

public class PosInMsg_CSharp
{
	public Int32 intX;
	public Int32 intY;
	public Int32 intZ;

	public static ushort GetMsgLen()
	{
		// 12 = three 4-byte ints.
		return 12;
	}
}

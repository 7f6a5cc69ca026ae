/*
 * Holds a golden hand result and its fixed size in a message.
 */
using System;

public class GoldenHandResStruct
{
	public UInt32 getCoinNum;
	public UInt32 costCrystal;
	public UInt32 critRate;
	public Int32 result;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 4 + 4 = 16.
		return 16;
	}
}

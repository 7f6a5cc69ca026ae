/*
 * A point of three signed 32-bit coordinates, used as MobileMoveInfo's start point.
 */
using System;

public class MobileVec
{
	public Int32 vecX;
	public Int32 vecY;
	public Int32 vecZ;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 4 = 12.
		return 12;
	}
}

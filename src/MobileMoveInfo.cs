/*
 * Direction and speed plus a MobileVec start point that is created with the object.
 */
using System;

public class MobileMoveInfo
{
	public UInt32 direction;
	public UInt32 speed;
	public MobileVec stPt = new MobileVec();

	public static ushort GetMsgLen()
	{
		// 4 + 4 + stPt.
		return (ushort)(4 + 4 + MobileVec.GetMsgLen());
	}
}

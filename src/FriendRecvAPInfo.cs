/*
 * Two one-byte counters of received action points: a total and a current count.
 */
using System;

public class FriendRecvAPInfo
{
	public Byte totalRecvTimes;
	public Byte curRecvTimes;

	public static ushort GetMsgLen()
	{
		// 1 + 1 = 2.
		return 2;
	}
}

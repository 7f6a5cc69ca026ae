/*
 * Whether a level reward's gift was taken, a single byte.
 */
using System;

public class RewardToReachLevel
{
	public Boolean hasReceiveGift;

	public static ushort GetMsgLen()
	{
		// 1 = hasReceiveGift.
		return 1;
	}
}

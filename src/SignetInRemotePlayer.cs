/*
 * Carries two bytes, star and elementLv, with their fixed message length.
 */
using System;

public class SignetInRemotePlayer
{
	public Byte star;
	public Byte elementLv;

	public static ushort GetMsgLen()
	{
		// 2 = star 1 + elementLv 1.
		return 2;
	}
}

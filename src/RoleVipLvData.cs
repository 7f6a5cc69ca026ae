/*
 * Pairs a 64-bit roleUID with a one-byte vipLv for a message.
 */
using System;

public class RoleVipLvData
{
	public UInt64 roleUID;
	public Byte vipLv;

	public static ushort GetMsgLen()
	{
		// 9 = roleUID 8 + vipLv 1.
		return 9;
	}
}

/*
 * A union name and a signed 64-bit voiceGroupID in one fixed record.
 */
using System;

public class MobileUnionCreateInfo
{
	public string unionName;
	public Int64 voiceGroupID;

	public static ushort GetMsgLen()
	{
		// 26 (name) + 8 = 34.
		return 34;
	}
}

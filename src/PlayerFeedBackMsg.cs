/*
 * A player feedback message whose three strings count as fixed widths of 60, 26 and 210 bytes.
 */
using System;

public class PlayerFeedBackMsg
{
	public UInt32 id;
	public string accountName;
	public string roleName;
	public UInt32 sendTime;
	public string content;

	public static ushort GetMsgLen()
	{
		// 4 + 60 (accountName) + 26 (roleName) + 4 + 210 (content) = 304.
		return 304;
	}
}

/*
 * Common header of log records; the account-change and bag-change records add their own fields to
 * its fixed length.
 */
using System;

public class MuxLogBase
{
	public UInt32 id;
	public UInt32 accountUid;
	public string accountName;
	public UInt64 roleUid;
	public string roleName;
	public string clientIP;
	public UInt32 actionTime;

	public static ushort GetMsgLen()
	{
		// 4 + 4 + 60 (accountName) + 8 + 26 (roleName) + 64 (clientIP) + 4 = 170.
		return 170;
	}
}

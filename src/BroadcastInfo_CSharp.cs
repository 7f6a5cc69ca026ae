using System;

public class BroadcastInfo_CSharp
{
	public UInt32 nId;
	public string accountName;
	public UInt32 nBeginTime;
	public UInt32 nEndTime;
	public UInt32 nIntervalTime;
	public string pszContent;
	public UInt32 nBroadcastType;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (nId) + 60 (accountName) + 4 (nBeginTime) + 4 (nEndTime) + 4 (nIntervalTime) +
		// 300 (pszContent) + 4 (nBroadcastType) = 380.
		return 380;
	}
}

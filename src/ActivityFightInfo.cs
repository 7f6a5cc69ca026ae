using System;

public class ActivityFightInfo
{
	public UInt32 resInsUID;
	public string resInsName;
	public UInt32 resValue;
	public UInt32 resPercent;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (resInsUID) + 26 (resInsName) + 4 (resValue) + 4 (resPercent) = 38.
		return 38;
	}
}

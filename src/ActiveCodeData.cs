using System;

public class ActiveCodeData
{
	public string activeCode;
	public UInt32 generatedTime;
	public string usedAccount;
	public UInt32 usedTime;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 16 (activeCode) + 4 (generatedTime) + 60 (usedAccount) + 4 (usedTime) = 84.
		return 84;
	}
}

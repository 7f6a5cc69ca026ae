using System;

public class BuffInfo
{
	public UInt32 buffInsID;
	public UInt16 buffType;
	public UInt32 buffIssuerID;
	public UInt32 leftTick;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (buffInsID) + 2 (buffType) + 4 (buffIssuerID) + 4 (leftTick) = 14.
		return 14;
	}
}

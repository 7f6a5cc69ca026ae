using System;

public class ConsignmentShopBriefInfo
{
	public UInt32 nId;
	public string shopName;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (nId) + 26 (shopName) = 30.
		return 30;
	}
}

using System;

public class AbandonedLoginSevenDaysGiftStruct
{
	public UInt32 loginNum;
	public UInt32 revStatus;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (loginNum) + 4 (revStatus) = 8.
		return 8;
	}
}

using System;

public class CanBePlunderEscort
{
	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// No field of this record is read or written anywhere yet, so it has no bytes: 0.
		return 0;
	}
}

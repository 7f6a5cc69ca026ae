using System;

public class ClientSpace
{
	public byte[] cliSpace = new byte[14];

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 14 bytes of cliSpace: GCClientSpaceRst is 35 = 21 + 14, CGClientSpaceSaveReq 34 = 20 + 14.
		return 14;
	}
}

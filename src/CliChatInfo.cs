using System;

public class CliChatInfo
{
	public ItemInMsg_CSharp itemDB1 = new ItemInMsg_CSharp();
	public CliChatInfo_JoinCopy additionInfo1 = new CliChatInfo_JoinCopy();

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// The item, then the join-copy info.
		return (ushort)(ItemInMsg_CSharp.GetMsgLen() + CliChatInfo_JoinCopy.GetMsgLen());
	}
}

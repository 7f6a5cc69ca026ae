using System;

public class CliChatInfo_JoinCopy
{
	public UInt32 bigMapID;
	public int inviteType;
	public UInt32 teamID;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (bigMapID) + 4 (inviteType) + 4 (teamID) = 12.
		return 12;
	}
}

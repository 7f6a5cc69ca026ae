using System;

public class AchievementStruct
{
	public int id;
	public int isEstablished;
	public int isRewarded;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (id) + 4 (isEstablished) + 4 (isRewarded) = 12.
		return 12;
	}
}

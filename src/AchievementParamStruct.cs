using System;

public class AchievementParamStruct
{
	public int condition;
	public int param;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (condition) + 4 (param) = 8.
		return 8;
	}
}

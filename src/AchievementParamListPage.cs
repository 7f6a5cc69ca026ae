/*
 * Holds one page of 50 achievement param entries, each made in the constructor, and a 16-bit
 * itemNum; its byte length counts every slot.
 */
using System;

public class AchievementParamListPage
{
	public AchievementParamStruct[] achievementParamListPage = new AchievementParamStruct[50];
	public UInt16 itemNum;

	public AchievementParamListPage()
	{
		for (int i = 0; i < 50; ++i)
		{
			achievementParamListPage[i] = new AchievementParamStruct();
		}
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 50 entries + 2 (itemNum).
		return (ushort)(50 * AchievementParamStruct.GetMsgLen() + 2);
	}
}

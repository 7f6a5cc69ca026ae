/*
 * Holds one page of 50 achievement entries, all made up front, with a 16-bit itemNum; GetMsgLen
 * counts all 50 slots.
 */
using System;

public class AchievementListPage
{
	public AchievementStruct[] achievementListPage = new AchievementStruct[50];
	public UInt16 itemNum;

	public AchievementListPage()
	{
		for (int i = 0; i < 50; ++i)
		{
			achievementListPage[i] = new AchievementStruct();
		}
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 50 entries + 2 (itemNum).
		return (ushort)(50 * AchievementStruct.GetMsgLen() + 2);
	}
}

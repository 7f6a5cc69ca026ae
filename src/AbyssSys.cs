/*
 * Carries the abyss state as the server sends it: ten level slots, each filled by the constructor
 * so none is null, then the reset time, refresh count and first flag.
 */
using System;

public class AbyssSys
{
	public AbyssLevel[] abyssLevel = new AbyssLevel[10];
	public UInt32 nextResetLevelTime;
	public int refreshLevelNum;
	public bool isFirst;

	public AbyssSys()
	{
		for (int i = 0; i < 10; ++i)
		{
			abyssLevel[i] = new AbyssLevel();
		}
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 10 levels + 4 (nextResetLevelTime) + 4 (refreshLevelNum) + 1 (isFirst).
		return (ushort)(10 * AbyssLevel.GetMsgLen() + 4 + 4 + 1);
	}
}

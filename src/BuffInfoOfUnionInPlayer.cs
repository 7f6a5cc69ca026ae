using System;

/// <summary>
/// One union blessing active for the player: its id (Config/unionBlessing) and the seconds it has
/// left; an id of 0 is an empty slot.
/// </summary>
public class BuffInfoOfUnionInPlayer
{
	public UInt16 buffID;
	public UInt32 leftTime;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 2 (buffID) + 4 (leftTime) = 6.
		return 6;
	}
}

/*
 * Carries the action point state: the current points, a use count, and three 64-bit times. Its
 * fixed byte length is 32.
 */
using System;

public class ActionPoint_CSharp
{
	public int curActionPoint;
	public UInt64 nextAddOnePointTime;
	public UInt64 nextAddSixtyPointTime;
	public int addActionPointUseTimes;
	public UInt64 nextResetAddAPNumTime;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (curActionPoint) + 8 (nextAddOnePointTime) + 8 (nextAddSixtyPointTime) +
		// 4 (addActionPointUseTimes) + 8 (nextResetAddAPNumTime) = 32.
		return 32;
	}
}

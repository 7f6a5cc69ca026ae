/*
 * A broadcast of a role name, a time and a reward item; its length sums the fixed sizes with the
 * item's.
 */
using System;

public class BroadcastInOpenValueableBox
{
	public string roleName;
	public UInt32 dataTime;
	public ItemInOpenValueableBoxReward item = new ItemInOpenValueableBoxReward();

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 26 (roleName) + 4 (dataTime) + the item.
		return (ushort)(26 + 4 + ItemInOpenValueableBoxReward.GetMsgLen());
	}
}

using System;

public class AttackInfo
{
	public UInt32 attackerID;
	public UInt32 attackTick;
	public UInt32 dmgVal;
	public byte infoFlag;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (attackerID) + 4 (attackTick) + 4 (dmgVal) + 1 (infoFlag) = 13.
		return 13;
	}
}

using System;

public class AbyssLevel
{
	public bool isLock;
	public UInt32 passLevelFightNum;
	public byte passLevelPlayerLevel;
	public bool canGetAward;
	public bool canSweep;
	public UInt16 abyssLevelID;
	public bool isAddBuff;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 1 (isLock) + 4 (passLevelFightNum) + 1 (passLevelPlayerLevel) + 1 (canGetAward) +
		// 1 (canSweep) + 2 (abyssLevelID) + 1 (isAddBuff) = 11.
		return 11;
	}
}

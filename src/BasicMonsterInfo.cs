using System;

public class BasicMonsterInfo
{
	public UInt16 monsterTypeID;
	public int monsterRegion;
	public UInt32 monsterInsID;
	public UInt32 monsterHp;
	public UInt32 maxMonsterHp;
	public int monsterPosX;
	public int monsterPosY;
	public int monsterPosZ;
	public bool isToBorn;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 2 (monsterTypeID) + 4 (monsterRegion) + 4 (monsterInsID) + 4 (monsterHp) + 4 (maxMonsterHp)
		// + 12 (three 4-byte positions) + 1 (isToBorn) = 31.
		return 31;
	}
}

/*
 * A limb group, a hole index and three hole attributes; the constructor fills every slot, so no
 * attribute is null, and the length counts all three.
 */
using System;

public class CacheAddMayaAtt
{
	public int limbGroup;
	public UInt32 holeIdx;
	public HoleAttInMayaSys[] attribute = new HoleAttInMayaSys[3];

	public CacheAddMayaAtt()
	{
		for (int i = 0; i < 3; ++i)
		{
			attribute[i] = new HoleAttInMayaSys();
		}
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (limbGroup) + 4 (holeIdx) + 3 attributes.
		return (ushort)(4 + 4 + 3 * HoleAttInMayaSys.GetMsgLen());
	}
}

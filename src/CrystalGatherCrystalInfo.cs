using System;

public class CrystalGatherCrystalInfo
{
	public UInt32 crystalTypeID;
	public UInt32 crystalInsID;
	public PosInMsg_CSharp dropPos = new PosInMsg_CSharp();

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 (crystalTypeID) + 4 (crystalInsID) + the drop position.
		return (ushort)(4 + 4 + PosInMsg_CSharp.GetMsgLen());
	}
}

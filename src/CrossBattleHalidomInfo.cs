/*
 * Describes one halidom's IDs, status and position; GetMsgLen sums 4 + 4 + 4 bytes plus
 * PosInMsg_CSharp.GetMsgLen().
 */
using UnityEngine;
using System;

public class CrossBattleHalidomInfo
{
	public uint halidomID;	//圣物ID
	public uint halidomItemID;	//圣物道具ID
	public int halidomStatus;	//圣物状态
	public PosInMsg_CSharp pos = new PosInMsg_CSharp();

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
        return (UInt16)(sizeof(uint) + sizeof(uint) + sizeof(int) + PosInMsg_CSharp.GetMsgLen());
	}
}

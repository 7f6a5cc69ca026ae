using UnityEngine;
using System;

public class CrossBattleEndRewardItem
{
	public UInt16 itemID;	//道具ID
	public int itemNum;	//道具数量

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{ 
		// 2 + 4 = 6 bytes, packed with no alignment padding counted.
		return sizeof(UInt16)+ sizeof(uint); 
	}
}

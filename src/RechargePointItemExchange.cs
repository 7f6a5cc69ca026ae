using UnityEngine;
using System;

public class RechargePointItemExchange
{
	public UInt32 itemID;	//道具ID
	public UInt32 itemNum;	//道具数量
	public UInt32 needPoint;	//需要积分
	public UInt32 maxExchangeNum;	//最大兑换数量

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// Four UInt32 fields give 4 × 4 = 16. Update by hand if a field changes.
		return 16;
	}
}

using UnityEngine;
using System;

public class RechargePointPlayerInfo
{
	public UInt32 point;	//当前积分
	public UInt32[] rechargeInfo = new UInt32[6];	//充值档次领取情况
	public UInt32[] exchangeInfo = new UInt32[6];	//道具兑换情况

 

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 for point plus two six-entry UInt32 arrays: 4 + 24 + 24 = 52.
		return 52;
	}
}

using UnityEngine;
using System;

public class RechargePointInterval
{
	public UInt32 minRechargeNum;	//档次下限
	public UInt32 maxRechargeNum;	//档次上限
	public UInt32 getPointNum;	//充值积分
	public UInt32 maxRewardNum;	//获得的积分上限

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// Four UInt32 fields give 4 × 4 = 16. Update by hand if a field changes.
		return 16;
	}
}

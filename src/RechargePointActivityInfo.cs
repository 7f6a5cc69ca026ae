/*
 * Holds one recharge-points activity: open flag, times, IDs, tag name and priority, plus six
 * recharge intervals and six item exchanges.
 */
using UnityEngine;
using System;

public class RechargePointActivityInfo
{
	public bool isActivityOpen;	//活动是否开启
	public UInt32 activityStartTime;	//活动开始时间
	public UInt32 activityEndTime;	//活动结束时间
	public UInt32 activityID;	//活动ID
	public UInt32 activityTagID;	//活动标签ID
	public String activityTagName;	//活动标签名称
	public UInt32 activityTagPriority;	//活动标签优先级
	public RechargePointInterval[] intervalList = new RechargePointInterval[6];	//充值档次列表
	public RechargePointItemExchange[] exchangeList = new RechargePointItemExchange[6];	//道具兑换列表

    	/// <summary>
    	/// Fills both six-slot arrays so that no entry is null.
    	/// </summary>
    	public RechargePointActivityInfo()
	{
		for (int i = 0; i < 6; ++i)
		{
			intervalList[i] = new RechargePointInterval();
		}
		for (int i = 0; i < 6; ++i)
		{
			exchangeList[i] = new RechargePointItemExchange();
		}
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 1 + 4×4 + 13×2 + 4 = 47, plus 6×16 + 6×16 = 192, gives 239.
		return (UInt16)(sizeof(bool)+ sizeof(UInt32)+ sizeof(UInt32)+ sizeof(UInt32)+ sizeof(UInt32)+ 13 * sizeof(char)+ sizeof(UInt32)+ 6 * RechargePointInterval.GetMsgLen()+ 6 * RechargePointItemExchange.GetMsgLen()); 
	}
}

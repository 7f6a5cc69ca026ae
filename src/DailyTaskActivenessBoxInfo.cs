using UnityEngine;
using System;

public class DailyTaskActivenessBoxInfo 
{
	public UInt16 boxID;	//宝箱ID
	public int boxStatus;	//宝箱状态

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 + 2 = 6. The terms are not in field order, but the sum is the same.
		return sizeof(int)+ sizeof(UInt16); 
	}
}

using UnityEngine;
using System;

public class CrossBattleGroupChgInfo
{
	public int groupType;	//阵营类型
	public uint totalPoint;	//总积分

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 + 4 = 8 bytes.
		return sizeof(int)+ sizeof(uint); 
	}
}

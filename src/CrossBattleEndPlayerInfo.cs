using UnityEngine;
using System;

public class CrossBattleEndPlayerInfo
{
	public string roleName;	//名字
	public int roleJob;	//职业
	public byte roleLv;	//等级
	public uint roleFighting;	//战斗力
	public ushort killNum;	//击杀数
	public ushort dieNum;	//死亡数
	public ushort point;	//总积分
	public ushort saveHalidomNum;	//修复圣物数量
	public int groupType;	//阵营


	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 26 (13-char name) + 4 + 1 + 4 + 4 × 2 + 4 = 47 bytes, with no padding after roleLv.
		return 13 * sizeof(char)+ sizeof(int)+ sizeof(byte)+ sizeof(uint)+ sizeof(UInt16)+ sizeof(UInt16)+ sizeof(UInt16)+ sizeof(UInt16)+ sizeof(int); 
	}
}

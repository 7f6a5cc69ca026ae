using UnityEngine;
using System;

public class CrossBattlePlayerInfo
{
	public uint playerID;	//角色ID
	public int playerStatus;	//当前状态
	public int groupType;	//阵营类型
	public uint opTgtID;	//操作对象ID
	public uint opTgtID2;	//操作对象ID2
	public uint opEndTime;	//操作结束时间
	public uint playerPoint;	//玩家积分
	public PosInMsg_CSharp pos = new PosInMsg_CSharp();	//玩家位置

 

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
        // Seven 4-byte fields (28 bytes) plus the position length. Add a term here whenever a
        // field is added.
        return (UInt16)(sizeof(uint) + sizeof(int) + sizeof(int) + sizeof(uint) + sizeof(uint) + sizeof(uint) + sizeof(uint) + PosInMsg_CSharp.GetMsgLen());
	}
}

using UnityEngine;
using System;

public class BuffOfUnionActivityRecordStruct
{
    public UInt16 buffID;//buffID
	public string roleName;//攻击人的名字
    public bool isAllMember;//是否对所有公会成员都有效
	public UInt32 updateTime;//更新时间

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// Hard-coded value. Subtracting buffID, the flag and the time (7 bytes) leaves 26 bytes
		// for roleName.
		return 33;
	}
}

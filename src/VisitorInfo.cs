using UnityEngine;
using System;

public class VisitorInfo
{
	public bool bindFlag;	//绑定标记
	public String visitorAccount;	//游客账号
	public String visitorPasswd;	//游客密码

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// Hard-coded value. After 1 byte for bindFlag, 80 bytes remain for the two strings
		// together.
		return 81;
	}
}

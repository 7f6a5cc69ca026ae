using System;

public class FindUnionNameByUnionIDResStruct
{
	public string unionName;
	public UInt32 unionID;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 26 (unionName) + 4 (unionID) = 30.
		return 30;
	}
}

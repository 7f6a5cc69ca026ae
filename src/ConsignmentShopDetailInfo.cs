using System;

public class ConsignmentShopDetailInfo
{
	public ItemInMsg_CSharp item = new ItemInMsg_CSharp();
	public UInt32 itemPrice;
	public UInt32 itemOnTime;

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// The item + 4 (itemPrice) + 4 (itemOnTime).
		return (ushort)(ItemInMsg_CSharp.GetMsgLen() + 4 + 4);
	}
}

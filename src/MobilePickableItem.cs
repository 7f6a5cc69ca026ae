/*
 * Wraps one ItemInMsg_CSharp, so its message length is exactly that item's length.
 */
using System;

public class MobilePickableItem
{
	public ItemInMsg_CSharp resItemInfo = new ItemInMsg_CSharp();

	public static ushort GetMsgLen()
	{
		// Only resItemInfo: 31.
		return ItemInMsg_CSharp.GetMsgLen();
	}
}

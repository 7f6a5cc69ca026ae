/*
 * Holds a tag's id, name, priority value and picture name, with a fixed message length.
 */
using System;

public class OperateActionTaskTagStruct
{
	public UInt16 activityTagID;
	public string tagName;
	public UInt32 label_the_priority;
	public string tagPic;

	public static ushort GetMsgLen()
	{
		// 2 + 26 (tagName) + 4 + 26 (tagPic) = 58.
		return 58;
	}
}

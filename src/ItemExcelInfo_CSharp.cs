/*
 * Wraps one 32-bit value, so GetMsgLen is a fixed four.
 */
using System;

public class ItemExcelInfo_CSharp
{
	public UInt32 excelVal;

	public static ushort GetMsgLen()
	{
		// 4 for excelVal.
		return 4;
	}
}

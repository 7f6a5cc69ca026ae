using System;

public class GoldTreeRecordStruct
{
	public static ushort GetMsgLen()
	{
		// No field of the record is read or written anywhere, so it counts 0 bytes.
		return 0;
	}
}

using System;

public class TitleInMsg
{
	public static ushort GetMsgLen()
	{
		// No field of this type is read or written anywhere, so nothing is counted.
		return 0;
	}
}

using System;

public class MobileExchangeItemConfigInfo
{
	public static ushort GetMsgLen()
	{
		// No field of the entry is read or written anywhere, so it counts 0 bytes.
		return 0;
	}
}

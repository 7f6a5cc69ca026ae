/*
 * A hole's lock flag, its quality and three attribute entries, which the constructor creates;
 * GetMsgLen sums their lengths.
 */
using System;

public class HoleInMayaSys
{
	public bool isLock;
	public Int32 quality;
	public HoleAttInMayaSys[] attribute = new HoleAttInMayaSys[3];

	public HoleInMayaSys()
	{
		for (int i = 0; i < 3; i++)
		{
			attribute[i] = new HoleAttInMayaSys();
		}
	}

	public static ushort GetMsgLen()
	{
		// 1 + 4 + 3 * 8 = 29.
		return (ushort)(1 + 4 + 3 * HoleAttInMayaSys.GetMsgLen());
	}
}

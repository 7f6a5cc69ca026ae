/*
 * Six holes, each created by the constructor; its length is six times one hole's length.
 */
using System;

public class LimbGroupInMayaSys
{
	public HoleInMayaSys[] holeList = new HoleInMayaSys[6];

	public LimbGroupInMayaSys()
	{
		for (int i = 0; i < 6; i++)
		{
			holeList[i] = new HoleInMayaSys();
		}
	}

	public static ushort GetMsgLen()
	{
		// 6 * 29 = 174.
		return (ushort)(6 * HoleInMayaSys.GetMsgLen());
	}
}

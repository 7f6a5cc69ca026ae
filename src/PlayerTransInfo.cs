/*
 * The equipped index plus three targets; the constructor fills all three slots, and GetMsgLen
 * counts the same three.
 */
using System;

public class PlayerTransInfo
{
	public Byte equipedTransIndex;
	public TransTgtInfo[] transTgtInfos = new TransTgtInfo[3];

	public PlayerTransInfo()
	{
		for (int i = 0; i < 3; i++)
		{
			transTgtInfos[i] = new TransTgtInfo();
		}
	}

	public static ushort GetMsgLen()
	{
		// equipedTransIndex 1 + 3 targets.
		return (ushort)(1 + 3 * TransTgtInfo.GetMsgLen());
	}
}

/*
 * The same layout as PlayerTransInfo but over TransTgtInfoDB; the constructor fills all three
 * slots, and GetMsgLen counts three of them.
 */
using System;

public class PlayerTransInfoDB
{
	public Byte equipedTransIndex;
	public TransTgtInfoDB[] transTgtInfos = new TransTgtInfoDB[3];

	public PlayerTransInfoDB()
	{
		for (int i = 0; i < 3; i++)
		{
			transTgtInfos[i] = new TransTgtInfoDB();
		}
	}

	public static ushort GetMsgLen()
	{
		// equipedTransIndex 1 + 3 targets.
		return (ushort)(1 + 3 * TransTgtInfoDB.GetMsgLen());
	}
}

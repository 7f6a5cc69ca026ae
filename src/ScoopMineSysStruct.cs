/*
 * Holds a mine's state for a message; its length is twenty fixed bytes plus whatever
 * MineOutputStruct.GetMsgLen reports.
 */
using System;

public class ScoopMineSysStruct
{
	public UInt32 mineID;
	public UInt64 startTime;
	public MineOutputStruct mine = new MineOutputStruct();
	public UInt16 coinAndExp;
	public UInt16 coinAndExpOnFloor;
	public Int32 curMineStatus;

	public static ushort GetMsgLen()
	{
		// mineID 4 + startTime 8 + mine + coinAndExp 2 + coinAndExpOnFloor 2 + curMineStatus 4.
		return (ushort)(4 + 8 + MineOutputStruct.GetMsgLen() + 2 + 2 + 4);
	}
}

/*
 * A BasicMonsterInfo, created with the object, followed by a 32-bit monsterMark.
 */
using System;

public class MonsterInfoCliExt
{
	public BasicMonsterInfo basicMonsterInfo = new BasicMonsterInfo();
	public UInt32 monsterMark;

	public static ushort GetMsgLen()
	{
		// basicMonsterInfo + 4 (monsterMark).
		return (ushort)(BasicMonsterInfo.GetMsgLen() + 4);
	}
}

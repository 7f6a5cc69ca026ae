/*
 * A revenge-list entry as the server sends it, a fixed 54 bytes, from which PetRevengeData builds
 * one row of the pet screen's revenge list.
 */
using System;

public class PetRevengeInfo
{
	public UInt32 seqId;
	public UInt64 roleId;
	public string roleName;
	public Int32 roleClass;
	public byte roleLevel;
	public UInt16 rolePetType;
	public byte rolePetEvoLevel;
	public byte plunderSoulFragmentId;
	public byte soulFragmentNum;
	public bool isNormalPlunder;
	public bool revengeFlag;
	public UInt32 plunderTime;

	public static ushort GetMsgLen()
	{
		// 4 + 8 + 26 (roleName) + 4 + 1 + 2 + 1 + 1 + 1 + 1 + 1 + 4 = 54.
		return 54;
	}
}

/*
 * A soul plunder target on the wire: 41 bytes of its own plus the 11 of fightingPet, so 52 in all.
 */
using System;

public class PetSoulPlunderTargetInfo
{
	public UInt64 roleId;
	public string roleName;
	public Int32 roleClass;
	public byte roleLevel;
	public byte soulFragmentId;
	public bool isRobot;
	public PetData fightingPet = new PetData();

	public static ushort GetMsgLen()
	{
		// 8 + 26 (roleName) + 4 + 1 + 1 + 1 = 41, then fightingPet.
		return (ushort)(41 + PetData.GetMsgLen());
	}
}

/*
 * A role's pet record: twelve pet slots, fightingPet, soul fields, soul fragments, draw and
 * plunder counts, a reset time and plunderFlag.
 */
using System;

public class DBPetInfo
{
	public UInt64 roleUID;
	public PetData[] pets = new PetData[12];
	public byte fightingPet;
	public bool isSoulStart;
	public UInt32[] petSoul = new UInt32[3];
	public byte[] PetSoulFragments = new byte[12];
	public byte leftDrawCount;
	public byte plunderCount;
	public UInt32 lastResetCountTime;
	public bool plunderFlag;

	public DBPetInfo()
	{
		// Fills every one of the twelve slots so no pets entry is null; petSoul and
		// PetSoulFragments stay zeroed.
		for (int i = 0; i < 12; ++i)
		{
			pets[i] = new PetData();
		}
	}

	/// <summary>
	/// 返回本消息结构的字节长度
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 8 (roleUID) + 12 pets + 1 (fightingPet) + 1 (isSoulStart) + 12 (3 UInt32 petSoul) +
		// 12 (PetSoulFragments) + 1 (leftDrawCount) + 1 (plunderCount) + 4 (lastResetCountTime) +
		// 1 (plunderFlag).
		return (ushort)(8 + 12 * PetData.GetMsgLen() + 1 + 1 + 12 + 12 + 1 + 1 + 4 + 1);
	}
}

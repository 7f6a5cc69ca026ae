/*
 * Another player in a lighter form, with equipment as type and level only, plus three pets; the
 * constructor fills all eight equipment slots and all three pet slots. The sizes add up to 53
 * bytes before the equipment, 24 for it, 9 more, 33 for three 11-byte pets and 1 for titleID, so
 * 120 in all.
 */
using System;

public class RemotePlayerInfoForMC
{
	public UInt64 roleUID;
	public UInt32 playerID;
	public string playerRoleName;
	public Byte playerRoleLevel;
	public Byte playerRoleJob;
	public Byte playerTeamNum;
	public UInt32[] playerEquipSkill = new UInt32[3];
	public RemotePlayerEquipInfoForMC[] playerEquip = new RemotePlayerEquipInfoForMC[8];
	public UInt16 wingType;
	public UInt16 guardianType;
	public UInt32 unionID;
	public Byte vip;
	public PetData[] playerPetInfo = new PetData[3];
	public Byte titleID;

	public RemotePlayerInfoForMC()
	{
		for (int i = 0; i < 8; i++)
		{
			playerEquip[i] = new RemotePlayerEquipInfoForMC();
		}
		for (int i = 0; i < 3; i++)
		{
			playerPetInfo[i] = new PetData();
		}
	}

	public static ushort GetMsgLen()
	{
		// 8 + 4 + 26 (name) + 1 + 1 + 1 + 3 * 4 (skills) + 8 equips + 2 + 2 + 4 + 1 + 3 pets + 1.
		return (ushort)(8 + 4 + 26 + 1 + 1 + 1 + 3 * 4 + 8 * RemotePlayerEquipInfoForMC.GetMsgLen() + 2 + 2 + 4 + 1 + 3 * PetData.GetMsgLen() + 1);
	}
}

/*
 * Another player as the server sends him; PlayerInfoManager.AddRemotePlayerInfo copies his id,
 * name, level, job, fight number and max HP and MP into a PlayerInfo. The constructor fills all
 * eight equipment slots and artifactData is created inline, so neither is null on a new instance.
 */
using System;

public class RemotePlayerInfo
{
	public UInt32 playerID;
	public UInt64 roleUID;
	public string playerRoleName;
	public Byte playerRoleLevel;
	public Byte playerRoleJob;
	public Byte playerTeamNum;
	public UInt32[] playerEquipSkill = new UInt32[3];
	public ItemInMsg_CSharp[] playerEquip = new ItemInMsg_CSharp[8];
	public UInt16 wingType;
	public UInt16 guardianType;
	public UInt32 unionID;
	public UInt32 playerMaxHp;
	public UInt32 playerMaxMp;
	public UInt32 playerCurHp;
	public UInt32 playerCurMp;
	public UInt32 playerFightNum;
	public Byte unionFightMemberIndex;
	public RemotePlayerArtifactData artifactData = new RemotePlayerArtifactData();
	public UInt32 wingDressID;
	public UInt32 equipDressID;
	public Byte titleID;
	public Int32 crossBattleGroupType;

	public RemotePlayerInfo()
	{
		for (int i = 0; i < 8; i++)
		{
			playerEquip[i] = new ItemInMsg_CSharp();
		}
	}

	/// <summary>
	/// The fixed fields come to 99 bytes, so the result is 99 plus eight times one item's length.
	/// </summary>
	public static ushort GetMsgLen()
	{
		// 4 + 8 + 26 (name) + 1 + 1 + 1 + 3 * 4 (skills) + 8 items + 2 + 2 + 4 + 4 * 4 (hp/mp) + 4 + 1
		// + artifactData + 4 + 4 + 1 + 4.
		return (ushort)(4 + 8 + 26 + 1 + 1 + 1 + 3 * 4 + 8 * ItemInMsg_CSharp.GetMsgLen() + 2 + 2 + 4 + 4 * 4 + 4 + 1 + RemotePlayerArtifactData.GetMsgLen() + 4 + 4 + 1 + 4);
	}
}

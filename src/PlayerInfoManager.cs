using System.Collections.Generic;

/// <summary>
/// The other players the client knows of, by id.
/// </summary>
public class PlayerInfoManager : TSingleton<PlayerInfoManager>
{
	/// <summary>The other players by their id.</summary>
	public Dictionary<uint, PlayerInfo> Dict = new Dictionary<uint, PlayerInfo>();

	public PlayerInfo GetPlayerInfo(uint id)
	{
		PlayerInfo info;
		return Dict.TryGetValue(id, out info) ? info : null;
	}

	/// <summary>Keeps the player the server told of with his pet, replacing what was known of it.</summary>
	public PlayerInfo AddRemotePlayerInfo(RemotePlayerInfo info, float scale, PetData petData, PetEquipItem[] petEquips = null)
	{
		PlayerInfo player = new PlayerInfo();
		player.ID = info.playerID;
		player.RemoteInfo = info;
		player.Scale = scale;
		player.FightPetData = petData;
		player.FightPetEquips = petEquips;
		player.Name = info.playerRoleName;
		player.Level = info.playerRoleLevel;
		player.JobType = info.playerRoleJob;
		player.Fighting = (int)info.playerFightNum;
		player.MaxHP = (int)info.playerMaxHp;
		player.MaxMP = (int)info.playerMaxMp;
		player.PetData = PetOneData.Of(petData);
		Dict[player.ID] = player;
		return player;
	}
}

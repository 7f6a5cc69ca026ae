using System.Collections.Generic;

/// <summary>
/// The other players the client knows of, by id.
/// </summary>
public class PlayerInfoManager : TSingleton<PlayerInfoManager>
{
	/// <summary>The other players by their id.</summary>
	public Dictionary<uint, PlayerInfo> Dict = new Dictionary<uint, PlayerInfo>();

	/// <summary>Keeps the player of the coming fight with his pet, in place of one of the same id.</summary>
	public PlayerInfo AddRemotePlayerInfo(RemotePlayerInfo info, float scale, PetData petData, PetEquipItem[] petEquips = null)
	{
		PlayerInfo player = new PlayerInfo();
		player.ID = info.playerID;
		player.RemoteInfo = info;
		player.Scale = scale;
		player.FightPetData = petData;
		player.FightPetEquips = petEquips;
		Dict[info.playerID] = player;
		return player;
	}
}

using UnityEngine;

/// <summary>
/// Makes the level's actors and tells the level's policy of each one made.
/// </summary>
public static class ActorHelper
{
	/// <summary>What a hit of a fighter of that fight number (force) takes from the enemy's HP.</summary>
	public static int AttackOf(int force)
	{
		return force / 20;
	}

	/// <summary>The player's role, with the HP and MP of MyPlayerInfo and the attack of his fight number.</summary>
	public static LocalPlayer CreateLocalPlayer(uint id, Vector3 pos, Quaternion rot, string name, string strSpawnAnim)
	{
		LocalPlayer actor = Create<LocalPlayer>(name, id, pos, rot);
		actor.PlayerType = EPlayerType.Local;
		actor.ActorType = EActorType.Player;
		actor.RoleID = MyPlayerInfo.Instance().RoleID;
		actor.ActorData.Level = MyPlayerInfo.Instance().Level;
		actor.ActorData.MaxHP = actor.ActorData.HP = MyPlayerInfo.Instance().MaxHP;
		actor.ActorData.MaxMP = actor.ActorData.MP = MyPlayerInfo.Instance().MaxMP;
		actor.Attack = AttackOf(MyPlayerInfo.Instance().ServerPower);
		ActorManager.Instance().Add(actor);
		_Level.Instance().Policy.OnLocalPlayerCreated(actor);
		return actor;
	}

	/// <summary>A monster of the level, with a player's HP of 1000 and no attack of its own.</summary>
	public static Actor CreateMonster(uint id, Vector3 pos, Quaternion rot)
	{
		Actor actor = Create<Actor>("Monster_" + id, id, pos, rot);
		actor.ActorType = EActorType.Monster;
		actor.ActorData.TeamID = (int)TeamID.E_Team_Enemy;
		actor.ActorData.MaxHP = actor.ActorData.HP = 1000;
		ActorManager.Instance().Add(actor);
		return actor;
	}

	static T Create<T>(string name, uint id, Vector3 pos, Quaternion rot) where T : Actor
	{
		GameObject go = new GameObject(name);
		go.transform.position = pos;
		go.transform.rotation = rot;
		T actor = go.AddComponent<T>();
		actor.ID = id;
		return actor;
	}

	/// <summary>Another player's role, with the HP and the attack of what is known of it.</summary>
	public static RemotePlayer CreateRemotePlayer(uint id, Vector3 pos, Quaternion rot, string name, string strSpawnAnim)
	{
		RemotePlayer actor = Create<RemotePlayer>(name, id, pos, rot);
		PlayerInfo info = PlayerInfoManager.Instance().GetPlayerInfo(id);
		actor.PlayerType = GameInfo.Instance().IsSolo ? EPlayerType.AIRemote : EPlayerType.Remote;
		actor.ActorType = EActorType.Player;
		actor.ActorData.Level = info.Level;
		actor.ActorData.MaxHP = actor.ActorData.HP = info.MaxHP;
		actor.ActorData.MaxMP = actor.ActorData.MP = info.MaxMP;
		actor.Attack = AttackOf(info.Fighting);
		ActorManager.Instance().Add(actor);
		_Level.Instance().Policy.OnRemotePlayerCreated(actor);
		return actor;
	}

	public static LocalPet CreateLocalPet(int actorCfgId, Vector3 pos, Quaternion rot, int evoLevel, uint groupId)
	{
		LocalPet pet = Create<LocalPet>("LocalPet", 0, pos, rot);
		pet.PlayerType = EPlayerType.Local;
		pet.ActorType = EActorType.Pet;
		return pet;
	}

	public static Pet CreatePet(int actorCfgId, Vector3 pos, Quaternion rot, int evoLevel, uint groupId)
	{
		Pet pet = Create<Pet>("Pet", 0, pos, rot);
		pet.PlayerType = EPlayerType.Remote;
		pet.ActorType = EActorType.Pet;
		return pet;
	}
}

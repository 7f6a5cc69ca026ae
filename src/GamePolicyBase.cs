using UnityEngine;

/// <summary>
/// The game mode of the level being played: _Level makes the policy of the level's type when the
/// level is entered, runs it every frame and tells it of the level's actors and events.
/// </summary>
public class GamePolicyBase
{
	protected LevelConfig m_LevelConfig;

	public GamePolicyBase(LevelConfig cfg)
	{
		m_LevelConfig = cfg;
	}

	public LevelConfig Config { get { return m_LevelConfig; } }

	/// <summary>The policy that plays a level of this type.</summary>
	public static GamePolicyBase Create(LevelConfig cfg)
	{
		switch (cfg.Type)
		{
			case ELevelType.Abyss: return new GamePolicyAbyss(cfg);
			case ELevelType.PVP:
			case ELevelType.LocalPvp: return new GamePolicyPVP(cfg);
			case ELevelType.AutoPVP: return new GamePolicyAutoPVP(cfg);
			case ELevelType.PetSoul: return new GamePolicyPetSoul(cfg);
			default: return new GamePolicyBase(cfg);
		}
	}

	public virtual void OnEnter()
	{
		GameInfo.Instance().LevelType = m_LevelConfig.Type;
		GameInfo.Instance().LevelTimeLimit = m_LevelConfig.Time;
	}

	public virtual void OnExit() { }

	public virtual void Update() { }

	public void ShowMainUI()
	{
		_ShowMainUI();
	}

	protected virtual void _ShowMainUI()
	{
		ComponentSingleton<MainBattleUI>.Ins.Show();
		ComponentSingleton<MainBattleUI>.Ins.SetCityOrBattle(MainBattleUI.E_MainUIType.Battle);
		ComponentSingleton<BattleHUDUI>.Ins.Show();
	}

	/// <summary>The local player at the level's first entry.</summary>
	public virtual void SpawnLoalPlayer()
	{
		ActorHelper.CreateLocalPlayer(MyPlayerInfo.Instance().ID, m_LevelConfig.Entry[0], Quaternion.AngleAxis(m_LevelConfig.EntryYaw[0], Vector3.up), "LocalPlayer", null);
	}

	public virtual void SpawnRemotePlayers() { }

	/// <summary>The level's monsters, at its first entry.</summary>
	public virtual void SpawnMonsters()
	{
		for (int i = 0; i < m_LevelConfig.Monsters; i++)
			ActorHelper.CreateMonster((uint)(i + 1), m_LevelConfig.Entry[0], Quaternion.AngleAxis(m_LevelConfig.EntryYaw[0], Vector3.up));
	}

	/// <summary>Puts the actor in the team given, else in the allies' team.</summary>
	public virtual void OnLocalPlayerCreated(Actor actor, int iTeamID = -1)
	{
		actor.ActorData.TeamID = iTeamID < 0 ? (int)TeamID.E_Team_Ally : iTeamID;
	}

	public virtual void OnPlayerVariantCreated(Actor actor, int iTeamID = -1)
	{
		actor.ActorData.TeamID = iTeamID < 0 ? (int)TeamID.E_Team_Ally : iTeamID;
	}

	public virtual void OnRemotePlayerCreated(Actor actor, int iTeamID = -1)
	{
		actor.ActorData.TeamID = iTeamID < 0 ? (int)TeamID.E_Team_Ally : iTeamID;
	}

	/// <summary>The local player is in the level: the buffs the union buff panel gives (the union's
	/// blessings for the level's type) are put on him.</summary>
	public virtual void OnPlayerInited(Actor actor)
	{
		if (actor.PlayerType != EPlayerType.Local)
			return;
		GUIGlobalEvent.AddBuffDelegate addBuff = (index, buffId, leftTime, isBuff) => actor.BuffHandler.AddBuff(buffId, actor, -1, -1);
		GUIGlobalEvent.Instance().OnAddBuff += addBuff;
		ComponentSingleton<MainBattleUI>.Ins.CreateUnionBuff();
		GUIGlobalEvent.Instance().OnAddBuff -= addBuff;
	}

	public virtual void OnPetInited(Actor actor) { }

	public virtual void OnActorDead(Actor actor) { }

	/// <summary>The level's monsters are all dead.</summary>
	public virtual void OnLevelDone() { }

	/// <summary>Keeps the player who appeared and spawns it at the level's second entry, and the
	/// local player at the first if it isn't there yet: both enter the fight then.</summary>
	public virtual PlayerInfo HandleOnPlayerAppear(RemotePlayerInfo info, PetData petData, uint uiPetInstID)
	{
		PlayerInfo playerInfo = PlayerInfoManager.Instance().AddRemotePlayerInfo(info, 1, petData);
		playerInfo.PetInstID = uiPetInstID;
		int entry = m_LevelConfig.Entry.Length - 1;
		ActorHelper.CreateRemotePlayer(info.playerID, m_LevelConfig.Entry[entry], Quaternion.AngleAxis(m_LevelConfig.EntryYaw[entry], Vector3.up), "RemotePlayer", null);
		if (ActorManager.Instance().LocalPlayer == null)
			ActorHelper.CreateLocalPlayer(MyPlayerInfo.Instance().ID, m_LevelConfig.Entry[0], Quaternion.AngleAxis(m_LevelConfig.EntryYaw[0], Vector3.up), "LocalPlayer", null);
		return playerInfo;
	}

	/// <summary>The player left: its actor goes and its info is marked as left.</summary>
	public virtual void HandleOnPlayerDisappear(uint uiPlayerID, bool bServer)
	{
		PlayerInfo info = PlayerInfoManager.Instance().GetPlayerInfo(uiPlayerID);
		if (info != null)
			info.IsLeaved = true;
		ActorManager.Instance().RemoveRemotePlayer(uiPlayerID);
	}

	/// <summary>The actor fights by itself, moving and attacking without skills.</summary>
	protected void _UseNoSkillAutoFightAI(Actor actor)
	{
		actor.AutoFightType = E_AutoBattle_Type.AutoMoveNotSkill;
	}

	/// <summary>The cooldown a skill starts the fight with: none, it is ready at once.</summary>
	protected float _GetSkillCD(uint skillID)
	{
		return 0f;
	}
}

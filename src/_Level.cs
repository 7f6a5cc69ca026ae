using System.Collections;
using UnityEngine;

/// <summary>
/// The level being played: made when GameDirector enters the Play state with the level's config,
/// it runs the policy of the level's type, hears of the actors' deaths and ends the level when
/// its monsters are all dead.
/// </summary>
public class _Level : MonoBehaviour
{
	static _Level ms_Instance;

	public GamePolicyBase Policy;
	public bool IsLevelDone;
	public bool IsPVPWin;
	private uint m_DeadPlayerID;

	private bool m_bReactorStopped;
	private bool m_bLoaded;

	public static _Level Instance() { return ms_Instance; }

	/// <summary>The player whose death ended the PVP fight: the fight's result goes to the server,
	/// won unless it is the player's own.</summary>
	public uint DeadPlayerID
	{
		get { return m_DeadPlayerID; }
		set
		{
			m_DeadPlayerID = value;
			NetworkProxy.SendPvpSoloFightRst(value != MyPlayerInfo.Instance().ID);
		}
	}

	/// <summary>Starts the level: its policy enters, shows its screens and spawns the actors.</summary>
	public static _Level Enter(LevelConfig cfg)
	{
		Leave();
		ActorManager.Instance().Clear();
		// A level is played against the server unless its policy says it is solo.
		GameInfo.Instance().IsSolo = false;
		ms_Instance = new GameObject("_Level").AddComponent<_Level>();
		ms_Instance.Policy = GamePolicyBase.Create(cfg);
		ms_Instance.Policy.OnEnter();
		ms_Instance.Policy.ShowMainUI();
		ms_Instance.Policy.SpawnLoalPlayer();
		ms_Instance.Policy.SpawnRemotePlayers();
		ms_Instance.Policy.SpawnMonsters();
		// A level of monsters is fought by the player: he enters at its first entry unless its
		// policy brought him in.
		if (cfg.Monsters > 0 && ActorManager.Instance().LocalPlayer == null)
			ActorHelper.CreateLocalPlayer(MyPlayerInfo.Instance().ID, cfg.Entry[0], Quaternion.AngleAxis(cfg.EntryYaw[0], Vector3.up), "LocalPlayer", null);
		return ms_Instance;
	}

	/// <summary>Ends the level being played, if any: its policy exits, its actors go and the
	/// screens of the battle and its result close.</summary>
	public static void Leave()
	{
		if (ms_Instance == null)
			return;
		ms_Instance.Policy.OnExit();
		foreach (Actor actor in ActorManager.Instance().Actors)
		{
			if (actor != null)
				Destroy(actor.gameObject);
		}
		ActorManager.Instance().Clear();
		MenuPlatform.Ins.CloseAndCacheMenus();
		Destroy(ms_Instance.gameObject);
		ms_Instance = null;
	}

	void Update()
	{
		// The first frame has seen every actor's start: the level is loaded.
		if (!m_bLoaded)
		{
			m_bLoaded = true;
			ComponentSingleton<UILoadingUI>.Ins.ClearEndTime();
			CGMobileCopyLoadingComplete msg = new CGMobileCopyLoadingComplete();
			msg.tgtMapID = (uint)Policy.Config.ID;
			NetworkProxy.SendMsg(msg, false);
		}
		Policy.Update();
	}

	/// <summary>The policy hears of the death; the last monster's ends the level.</summary>
	public void OnActorDead(Actor actor)
	{
		Policy.OnActorDead(actor);
		if (actor.ActorType != EActorType.Monster || IsLevelDone || m_bReactorStopped)
			return;
		foreach (Actor other in ActorManager.Instance().Actors)
		{
			if (other != null && other.ActorType == EActorType.Monster && other.IsAlive)
				return;
		}
		IsLevelDone = true;
		Policy.OnLevelDone();
	}

	/// <summary>The level no longer reacts to what happens in it: no death ends it any more.</summary>
	public void StopReactor()
	{
		m_bReactorStopped = true;
	}

	/// <summary>The fight of a PVP mode begins: its actors may act.</summary>
	public void BeginFight()
	{
		if (Policy is GamePolicyPVP)
			((GamePolicyPVP)Policy).FightBegin = true;
		else if (Policy is GamePolicyAutoPVP)
			((GamePolicyAutoPVP)Policy).FightBegin = true;
		foreach (Actor actor in ActorManager.Instance().Actors)
		{
			if (actor != null)
				actor.SetInputPaused(false);
		}
	}

	/// <summary>After the delay the main camera looks at the local player.</summary>
	public IEnumerator CameraFocusToLocalPlayer(float delay)
	{
		yield return new WaitForSeconds(delay);
		LocalPlayer player = ActorManager.Instance().LocalPlayer;
		if (Camera.main != null && player != null)
			Camera.main.transform.position = player.Position;
	}
}

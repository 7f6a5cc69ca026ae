/*
 * Runs an abyss level's battle rules. OnEnter subscribes to the server's pass-level result, the
 * clear screen's exit event and the fight-timeout event, and gives the result screen a quit
 * callback; OnExit removes each of these, so the two calls must stay paired. The local player is
 * not spawned by this policy; when it is created it gets an auto-fight AI, and only the first pet
 * initialised on each entry is input-paused. Finishing the level reports the pass to the server
 * and shows the win screen. The local player's death or the timer running out shows the fail
 * screen, and quitting from either screen sends a leave-copy request.
 */
using UnityEngine;
using System;

public class GamePolicyAbyss : GamePolicyBase
{
	public GamePolicyAbyss(LevelConfig cfg) : base(cfg) { }

	/// <summary>
	/// Set to true only in OnLevelDone, just before it is sent; nothing resets it to false.
	/// </summary>
	bool m_bWin = false;
    /// <summary>
    /// True until the first pet is paused in OnPetInited. OnExit sets it back so the next entry
    /// pauses its first pet again.
    /// </summary>
    bool m_first = true;

	public override void OnEnter()
	{
		base.OnEnter();
		// Each handler is added with a new delegate instance. The -= in OnExit still removes it,
		// because C# delegates compare equal by target and method.
		GlobalEvent.Instance().OnPassAbyssLevelRes += new GlobalEvent.PassAbyssLevelResHandler(HandleOnPassAbyssLevelRes);
		GUIGlobalEventHandler.Instance().OnExitAbyssClear += new GUIGlobalEventHandler.ExitAbyssClearDelegate(HandleOnExitAbyssClear);
		
		// Plain assignment replaces any previous quit handler rather than adding to it. OnExit
		// sets it back to null.
		ComponentSingleton<AbyssVectorUI>.Ins. delegateQuitLevel = HandleOnQuitLevel;
		
		GamePlayEvent.Instance().OnCopyFightTimeOut+=new GamePlayEvent.CopyFightTimeOutHandler(HandleOnAbyssTimerOver);
	}

	private void HandleOnAbyssTimerOver()
	{
		// On timeout the fail screen is shown, and every actor, monsters included, has its input
		// paused so the fight stops behind it.
		ComponentSingleton<AbyssVectorUI>.Ins.Show();
		ComponentSingleton<AbyssVectorUI>.Ins.SetAbyssVectoryType(E_AbyssVectoryType.Fail);
		
		foreach (Actor actor in ActorManager.Instance().Actors  )
		{
			actor.SetInputPaused(true);
		}
	}
	public override void SpawnLoalPlayer()
	{ }

	/// <summary>The level's boss, with the attack of the abyss level's boss force (entered from
	/// elsewhere than the abyss screen, the force of the level's row in the abyss level table).</summary>
	public override void SpawnMonsters()
	{
		base.SpawnMonsters();
		int bossForce = GameInfo.Instance().BeforeBattlePage == GUIMenuConfig.E_UINameType.MenuAbyss
			? AbyssLevelManager.Instance().Levels[AbyssLevelManager.Instance().CurrentLevelIndex].BossForce
			: AbyssLevelManager.Instance().BossForceOf(m_LevelConfig.ID);
		// Runs after base.SpawnMonsters, so the spawned monsters already exist. Every Monster-type
		// actor gets the same attack value derived from bossForce.
		foreach (Actor actor in ActorManager.Instance().Actors)
		{
			if (actor.ActorType == EActorType.Monster)
				actor.Attack = ActorHelper.AttackOf(bossForce);
		}
	}

	public override void OnLocalPlayerCreated(Actor actor, int iTeamID = -1)
	{
		base.OnLocalPlayerCreated(actor,iTeamID);
        _UseNoSkillAutoFightAI(actor);
	}

	public override void OnPetInited(Actor actor)
    {
        base.OnPetInited(actor);
        // Later pets in the same visit keep their input.
        if (m_first)
        {
            actor.SetInputPaused(true);
            m_first = false;
        }
    }

	protected override void _ShowMainUI()
	{
		ComponentSingleton<MainBattleUI>.Ins.Show();
		ComponentSingleton<MainBattleUI>.Ins.SetCityOrBattle(MainBattleUI.E_MainUIType.Abyss);
		ComponentSingleton<BattleHUDUI>.Ins.Show();
		GUIGlobalEvent.Instance().SetAutoBtnState(true, GameInfo.Instance().AutoFightType);

        // A positive VIP value for abyss auto-battle enables the button. Otherwise the button is
        // disabled and given the VIP condition taken from GetVipCondition.
        if(Helper.GetMyVipValue(VipPlusConfig.Type.AbyssAutoBattle)>0)
        {
            GUIGlobalEvent.Instance().ActiveAutoBattleBtn(true,0);
        }
        else
        {
            GUIGlobalEvent.Instance().ActiveAutoBattleBtn(false, Helper.GetVipCondition(VipPlusConfig.Type.AbyssAutoBattle));
        }

		ComponentSingleton<MainUI>.Ins.Hide();
	}

	void HandleOnQuitLevel()
	{
		NetworkProxy.SendLeaveCopyRequest();
	}

	void HandleOnExitAbyssClear()
	{
		NetworkProxy.SendLeaveCopyRequest();
	}

	private void HandleOnPassAbyssLevelRes(uint uiLevel, bool bSuccess)
	{
		if (bSuccess)
		{
			GUIGlobalEvent.Instance().RefreshAbyssClearData();
		}
		else
		{
			GUIGlobalEvent.Instance().RefreshAbyssClearData();
		}
	}

	public override  void  Update()
	{
		base.Update();
	}

	public override void OnLevelDone()
	{
		m_bWin = true;
		// The level index comes from AbyssLevelManager's CurrentLevelIndex. m_bWin was set on the
		// line above, so this request always reports a win.
		NetworkProxy.SendPassAbyssLevelReq((uint)AbyssLevelManager.Instance().CurrentLevelIndex, false, (uint)MyPlayerInfo.Instance().ServerPower, m_bWin);
		
		// Open menus are closed and cached before the result screen is shown over the battle.
		MenuPlatform.Ins.CloseAndCacheMenus();
		ComponentSingleton<AbyssVectorUI>.Ins.Show();
		ComponentSingleton<AbyssVectorUI>.Ins.SetAbyssVectoryType(E_AbyssVectoryType.Win);
		BattleHelper.ShowFightEndAnim(true);
	}

	public override void OnActorDead(Actor actor)
	{
		// Only the local player's death ends the level here. Monster deaths are ignored, and a win
		// arrives through OnLevelDone.
		if (actor.PlayerType == EPlayerType.Local)
		{
			MenuPlatform.Ins.CloseAndCacheMenus();
			ComponentSingleton<AbyssVectorUI>.Ins.Show();
			ComponentSingleton<AbyssVectorUI>.Ins.SetAbyssVectoryType(E_AbyssVectoryType.Fail);
		}
	}

	public override void OnExit()
	{
		base.OnExit();
        m_first = true;

        GlobalEvent.Instance().OnPassAbyssLevelRes -= new GlobalEvent.PassAbyssLevelResHandler(HandleOnPassAbyssLevelRes);
		GUIGlobalEventHandler.Instance().OnExitAbyssClear -= new GUIGlobalEventHandler.ExitAbyssClearDelegate(HandleOnExitAbyssClear);

		// Clears the callback so the result screen no longer calls into this policy after it has
		// exited.
		ComponentSingleton<AbyssVectorUI>.Ins.delegateQuitLevel = null;
		GamePlayEvent.Instance().OnCopyFightTimeOut-=new GamePlayEvent.CopyFightTimeOutHandler(HandleOnAbyssTimerOver);
	}
}

/*
 * Runs a one-versus-one fight against a single AI-controlled remote opponent. OnEnter marks the
 * game as solo, resets the result countdown and subscribes to skip, reward, failure and server
 * fight-end events; OnExit unsubscribes each of them. While FightBegin is false, non-clone players
 * and pets are input-paused as they are initialised. Update decides the outcome locally, from a
 * death, the time limit or a missing opponent, and shows it through ShowResult. After a countdown
 * it fires the reward or failure event, and the handlers for both send a leave-copy request. A
 * server fight-end message instead pauses every actor and shows the 1v1 result after a one-second
 * delay.
 */
using UnityEngine;
using System.Collections;
using System;

public class GamePolicyAutoPVP : GamePolicyBase
{
	/// <summary>
	/// Set in OnPlayerInited for a non-clone AIRemote player. Update treats this actor's death as a
	/// win.
	/// </summary>
	Actor m_Opponent;

	/// <summary>
	/// False while the fight is undecided. Once true it is never reset, so Update stops checking
	/// outcomes and only runs m_fCountDown.
	/// </summary>
	bool m_bCountDown;
	/// <summary>
	/// Seconds left before the reward or failure event fires. It starts at 10 on entry and goes
	/// back to 10 after each firing.
	/// </summary>
	float m_fCountDown;

	bool m_bSkipped;

	/// <summary>
	/// Chooses which event fires when the countdown ends. The timeout branch never sets it, so a
	/// timeout leaves it at its default, false.
	/// </summary>
	bool m_bWin;
	/// <summary>
	/// While false, newly initialised non-clone players and all pets are input-paused.
	/// </summary>
	public bool FightBegin = false;

	public GamePolicyAutoPVP(LevelConfig cfg) : base(cfg) { }
	bool isFirstPet = true;
	/// <summary>
	/// Scaled time that has passed in Update, used for the rule that declares a win when no
	/// opponent is present.
	/// </summary>
	float m_fTimeElapsed;

	public override void OnEnter()
	{
		base.OnEnter();

		GameInfo.Instance().IsSolo = true;

		m_bCountDown = false;
		m_fCountDown = 10f;

		GUIGlobalEvent.Instance().ShowMissionHUD(null, null);

		GUIGlobalEventHandler.Instance().OnSkipBattle += new GUIGlobalEventHandler.SkipBattleDelegate(HandleOnSkipBattle);
		GUIGlobalEventHandler.Instance().OnLevelClearingGetRewards += new GUIGlobalEventHandler.LevelClearingGetRewardsDelegate(HandleOnLevelClearingGetRewards);
		GUIGlobalEventHandler.Instance().OnBossFairlureCallBack += new GUIGlobalEventHandler.BossFairlureCallBackDelegate(HandleOnBossFairlureCallBack);
		GamePlayEvent.Instance().OnPvpFightEnd+=new GamePlayEvent.PvpFightEndHandler(HandleOnPvpFightEnd);
	}

	void HandleOnPvpFightEnd (GCMobilePvpFightEnd msg)
	{
        // The level is marked done and the server's outcome is recorded on _Level. Every non-null
        // actor is paused before the result appears.
        _Level.Instance().IsLevelDone = true;
        _Level.Instance().IsPVPWin = msg.winOrLost;
        foreach (var player in ActorManager.Instance().Actors)
        {
            if (player != null)
            player.SetInputPaused(true, true);
        }
        // The result is shown by a coroutine started on _Level, after the one-second wait in
        // _DelayShowPVPResult.
        _Level.Instance().StartCoroutine(_DelayShowPVPResult(msg));


	}
	private void HandleOnBossFairlureCallBack()
	{
		NetworkProxy.SendLeaveCopyRequest();
	}

    private void HandleOnLevelClearingGetRewards()
	{
        NetworkProxy.SendLeaveCopyRequest();
	}

	private void HandleOnSkipBattle()
	{
	}


	protected override void _ShowMainUI()
	{
		ComponentSingleton<MainBattleUI>.Ins.Show();
		ComponentSingleton<MainBattleUI>.Ins.SetCityOrBattle(MainBattleUI.E_MainUIType.OneVOne);
		ComponentSingleton<MainBattleUI>.Ins.CreateOneVOneUI();
		ComponentSingleton<BattleHUDUI>.Ins.Show();
		// Auto-battle is shown as inactive for this mode.
		GUIGlobalEvent.Instance().SetAutoBtnState(false, E_AutoBattle_Type.Inacitve);

		// A limit of zero means no timer. A nonzero limit seeds the timer display, truncated to
		// whole seconds, so 90.7 shows as 90.
		if (GameInfo.Instance().LevelTimeLimit != 0)
		{
			GUIGlobalEvent.Instance().SetOneVOneTimer((int)GameInfo.Instance().LevelTimeLimit);
		}
    }
	public override void SpawnLoalPlayer()
	{ }

	public override void OnLocalPlayerCreated(Actor actor, int iTeamID = -1)
	{
		// The passed team ID is ignored and the local player is always put on team 1, which
		// AddPVPArrow marks with the blue arrow.
		base.OnLocalPlayerCreated(actor,1);

		LocalPlayer localhero = actor as LocalPlayer;

		GUIGlobalEvent.Instance().SetOneVOneHeadInfo(E_ONEVONE_TYPE.SELF,(E_JOB_TYPE)MyPlayerInfo.Instance().JobType,MyPlayerInfo.Instance().Level,MyPlayerInfo.Instance().Name, MyPlayerInfo.Instance().ServerPower, actor.RoleID);
	}

	public override void SpawnRemotePlayers()
	{ }

	public override void OnRemotePlayerCreated(Actor actor, int iTeamID = -1)
	{
		// A non-clone remote player joins team 2, and a clone joins its master's team.
		if (actor.CloneMaster == null)
		{
			base.OnRemotePlayerCreated(actor,2);
		}
		else
		{
			base.OnRemotePlayerCreated(actor,actor.CloneMaster.ActorData.TeamID);
		}

		// Only the non-clone opponent fills in the enemy head info. A clone reaches the last
		// branch and only logs.
		if (actor != null&&actor.CloneMaster == null)
		{
			PlayerInfo pi = PlayerInfoManager.Instance().GetPlayerInfo(actor.ID);
			if (pi != null)
			{
				GUIGlobalEvent.Instance().SetOneVOneHeadInfo(E_ONEVONE_TYPE.ENEMY,(E_JOB_TYPE)pi.JobType,pi.Level,pi.Name, pi.Fighting,actor.RoleID);
			}
			else
			{
				Logger.LogError("测试------Failed to find  PlayerInfo in PlayerInfoManager.actorid ： "+actor.ID);
			}
		}
		else if (actor == null)
		{
			Logger.LogError("测试------actor == null");
		}
		else if (actor.CloneMaster != null)
		{
			Logger.LogError("测试------actor.CloneMaster != null");
		}
	}

	public override void OnPlayerInited(Actor actor)
	{
		base.OnPlayerInited(actor);

		if (actor.PlayerType == EPlayerType.Local)
		{
		}
		else if (actor.PlayerType == EPlayerType.AIRemote && actor.CloneMaster == null)
		{
			m_Opponent = actor;
			// The opponent gets an enemy-coloured HUD attached to its head transform.
			GUIGlobalEvent.Instance().AddBattleHUD(Camera.main, actor.HeadTransform, actor.ID, BattleHUDUI.E_HUDColor_Type.Enemy,BattleHUDUI.E_HUDFrame_Type.AutoPVPOtherPlayer,string.Empty);
		}

		if (actor.PlayerType == EPlayerType.Local)
        {
			// A fresh local player starts at full rage, 100, with EX active. One carried over
			// (isBeFromTrans) shows the stored rage, and EX becomes active only at 100 or more.
			if(!actor.isBeFromTrans)
			{
            	actor.ActorData.Rage = 100;
				GUIGlobalEvent.Instance().RefreshEXFillAmount(100);
				GUIGlobalEvent.Instance().ActiveEXButton(true);
			}
			else
			{
				GUIGlobalEvent.Instance().RefreshEXFillAmount(MyPlayerInfo.Instance().m_Rage);
				if(MyPlayerInfo.Instance().m_Rage >= 100)
				{
					GUIGlobalEvent.Instance().ActiveEXButton(true);
				}
			}			
        }

		// Clones are never paused here.
		if (actor.CloneMaster == null && !FightBegin)
		{
			actor.SetInputPaused(true);
			if(actor.PlayerType == EPlayerType.Local)
			{
				// The buff ID is looked up by the player's VIP level. A value of zero or below
				// means no buff.
				int vipbuff = VipPlusConfigManager.Instance().GetIntData(VipPlusConfig.Type.ArenaBuff, (int)VipManager.Instance().VipLevel);
				if(vipbuff >0)
				{
					actor.BuffHandler.AddBuff(vipbuff, actor, -1,-1);
				}
			}
		}
	}

	public override void OnPetInited(Actor actor)
	{
		base.OnPetInited(actor);
		if(FightBegin == false)
		{
			actor.SetInputPaused(true);
		}
		// Every pet gets a team arrow, whatever the value of FightBegin.
		AddPVPArrow(actor);
	}

	/// <summary>
	/// Team 1 gets the blue arrow and every other team the red one. The effect plays for
	/// float.MaxValue seconds and is parented to the actor so it follows it; a null effect is
	/// skipped.
	/// </summary>
	public static void AddPVPArrow(Actor actor)
	{
		if(actor.ActorData.TeamID == 1)
		{
			VFX vfx = BattleHelper.PlayVFX("Prefabs/VFX/common/pvp_jiantou_blue", float.MaxValue, actor.Position, actor.Rotation, true);
			if (vfx != null)
			{
				vfx.Transform.parent = actor.transform;
			}
		}
		else 
		{
			VFX vfx = BattleHelper.PlayVFX("Prefabs/VFX/common/pvp_jiantou_red", float.MaxValue, actor.Position, actor.Rotation, true);
			if (vfx != null)
			{
				vfx.Transform.parent = actor.transform;
			} 
		}
	}
	public override void SpawnMonsters()
	{
	}

	public override void OnActorDead(Actor actor)
	{
	}
	/// <summary>
	/// Closes menus and stops the reactor, then branches on the level ID. The mirror level only
	/// reports the result to the server and shows nothing. Otherwise a win shows the clearing
	/// screen, moves the camera to the local player and fills in the rewards, while a loss shows
	/// the failure screen with a type per level. Level IDs not listed still get their screen, but
	/// no data.
	/// </summary>
	void ShowResult(bool bSucceed)
	{
		MenuPlatform.Ins.CloseAndCacheMenus();
		_Level.Instance().StopReactor();
        if (m_LevelConfig.ID == GamePlayConfig.MIRROR_PVP_LEVEL)
        {
            NetworkProxy.SendPvpSoloFightRst(bSucceed);
            return;
        }
		if (bSucceed)
		{
            ComponentSingleton<LevelClearingUI>.Ins.Show();
            _Level.Instance().StartCoroutine(_Level.Instance().CameraFocusToLocalPlayer(0.1f));

            GCMobileGeneralRewardNtf genrwd = GameInfo.Instance().m_RecentReward;
            if(m_LevelConfig.ID == GamePlayConfig.TOWER_PVP_LEVEL)
            {
                GUIGlobalEvent.Instance().SetPVPWinNoAward();
            }
            else if(m_LevelConfig.ID == GamePlayConfig.RANK_PVP_LEVEL)
            {
                // Gold and honour are shown only when the latest reward is the
                // qualifying-challenge type. Any other reward shows the no-award view.
                if(genrwd!=null&&genrwd.rewardType == (int)EMobileGeneralRewardType.MGRT_QUALIFYING_CHALLENGE)
                {
                    GUIGlobalEvent.Instance().SetQualifyWinDatas((int)genrwd.gold,(int)genrwd.honour);
                }
                else
                {
                    GUIGlobalEvent.Instance().SetPVPWinNoAward();
                }
            }
            else if(m_LevelConfig.ID == GamePlayConfig.PET_SOUL_PVP_LEVEL)
            {
                if (genrwd != null && genrwd.rewardType == (int)EMobileGeneralRewardType.MGRT_PET_SOUL_PLUNDER)
                {
                    // Scans the 12 fragment slots and shows only the first one with a positive
                    // count. Slots 0–2 map to Unkown, 3–6 to Middle and 7–11 to High; for example,
                    // 3 fragments in slot 5 show as Middle, 3, with the sprite for (Middle, 5).
                    for(int i=0;i<12;i++)
                    {
                        if(genrwd.petSoulFragment[i]>0)
                        {
                            if(i <= 2)
                            {
                                GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.Unkown, genrwd.petSoulFragment[i], PetUI.GetNumSpriteName(E_DragonSoulType.Unkown, i));
                            }
                            else if(i <= 6)
                            {
                                GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.Middle, genrwd.petSoulFragment[i], PetUI.GetNumSpriteName(E_DragonSoulType.Middle, i));
                            }
                            else
                            {
                                GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.High, genrwd.petSoulFragment[i], PetUI.GetNumSpriteName(E_DragonSoulType.High, i));
                            }
                            break;
                        }
                    }
                }
                else
                {
                    GUIGlobalEvent.Instance().SetPVPWinNoAward();
                }
            }
            BattleHelper.ShowFightEndAnim(true);
        }
		else
		{
            ComponentSingleton<LevelFailureUI>.Ins.Show();

            if (m_LevelConfig.ID == GamePlayConfig.TOWER_PVP_LEVEL)
            {
                GUIGlobalEvent.Instance().SetBossFairlureInfo(LevelFailureUI.EType.PVP);
            }
            else if (m_LevelConfig.ID == GamePlayConfig.RANK_PVP_LEVEL)
            {
                GUIGlobalEvent.Instance().SetBossFairlureInfo(LevelFailureUI.EType.Qualify);
            }
            else if (m_LevelConfig.ID == GamePlayConfig.PET_SOUL_PVP_LEVEL)
            {
                GUIGlobalEvent.Instance().SetBossFairlureInfo(LevelFailureUI.EType.PET);
            }
        }
	}

    /// <summary>
    /// Waits one second of scaled time. Both outcomes use the clearing screen with the medal and
    /// score changes, and only the win flag, end animation and sound differ.
    /// </summary>
    System.Collections.IEnumerator _DelayShowPVPResult(GCMobilePvpFightEnd msg)
    {
        yield return new WaitForSeconds(1f);
        if (msg.winOrLost)
        {
            MenuPlatform.Ins.CloseAndCacheMenus();
            ComponentSingleton<LevelClearingUI>.Ins.Show();
            GUIGlobalEvent.Instance().Set1v1Win(msg.medalChg, msg.scoreChg, true);
            BattleHelper.ShowFightEndAnim(true);
			GUISFXHelper.PlaySFX(E_SfxType.jiesuan_huanhu);

        }
        else
        {
            MenuPlatform.Ins.CloseAndCacheMenus();
            ComponentSingleton<LevelClearingUI>.Ins.Show();
            GUIGlobalEvent.Instance().Set1v1Win(msg.medalChg, msg.scoreChg, false);
            BattleHelper.ShowFightEndAnim(false);
			GUISFXHelper.PlaySFX(E_SfxType.jiesuan_shibai);
        }
    }

	public override void HandleOnPlayerDisappear(uint uiPlayerID, bool bServer)
	{
	}

	public override  void  Update()
	{
		// Outcomes are checked only until one is decided.
		if (m_bCountDown == false)
		{
			// The local player's death is checked first, so if both fighters die in the same frame
			// it counts as a loss.
			if (ActorManager.Instance().LocalPlayer != null && !ActorManager.Instance().LocalPlayer.IsAlive)
			{
				m_bCountDown = true;
				this.ShowResult(false);
				m_bWin = false;
			}
			else if (m_Opponent != null && !m_Opponent.IsAlive)
			{
				m_bCountDown = true;
				this.ShowResult(true);
				m_bWin = true;
			}
			if (GameInfo.Instance().LevelTimeLimit != 0)
			{
				// Decremented by unscaled time, so the limit runs down regardless of
				// Time.timeScale. When it reaches zero or below and nothing else has decided the
				// fight, it counts as a loss.
				GameInfo.Instance().LevelTimeLimit -= Time.unscaledDeltaTime;
				if (!m_bCountDown && GameInfo.Instance().LevelTimeLimit <= 0)
				{
					m_bCountDown = true;
					this.ShowResult(false);
				}
			}
			
			m_fTimeElapsed += Time.deltaTime;
			// With no remote players after more than 10 scaled seconds, the local player wins. For
			// example, at m_fTimeElapsed 10.02 with an empty RemotePlayers, the result is a win.
			if(!m_bCountDown && ActorManager.Instance().RemotePlayers.Count < 1 && m_fTimeElapsed > 10f)
			{
				m_bCountDown = true;
				this.ShowResult(true);
				m_bWin = true;
			}
			
		}
		else
		{
			// Once the outcome is decided, this counts down 10 seconds and then fires the event.
			// The timer resets each time, so the event repeats every 10 seconds while the policy
			// stays active.
			m_fCountDown -= Time.deltaTime;
			if (m_fCountDown <= 0)
			{
				m_fCountDown = 10f;
				if (m_bWin)
				{
					GUIGlobalEventHandler.Instance().LevelClearingGetRewards();
				}
				else
				{
					GUIGlobalEventHandler.Instance().BossFairlureCallBack();
				}
			}
		}

		// The HP and MP bars refresh every frame, even after the outcome. Only the first AIRemote
		// player with data drives the enemy bars.
		if(ActorManager.Instance().LocalPlayer != null && ActorManager.Instance().LocalPlayer.ActorData !=null)
		{
			GUIGlobalEvent.Instance().RefreshOneVOneHpSlider(E_ONEVONE_TYPE.SELF,ActorManager.Instance().LocalPlayer.ActorData.HP,ActorManager.Instance().LocalPlayer.ActorData.MaxHP);
			GUIGlobalEvent.Instance().RefreshOneVOneMpSlider(E_ONEVONE_TYPE.SELF,ActorManager.Instance().LocalPlayer.ActorData.MP,ActorManager.Instance().LocalPlayer.ActorData.MaxMP);
		}
		foreach (RemotePlayer temp in ActorManager.Instance().RemotePlayers.Values)
		{
			if(temp != null && temp.PlayerType == EPlayerType.AIRemote && temp.ActorData != null)
			{
				GUIGlobalEvent.Instance().RefreshOneVOneHpSlider(E_ONEVONE_TYPE.ENEMY,temp.ActorData.HP,temp.ActorData.MaxHP);
				GUIGlobalEvent.Instance().RefreshOneVOneMpSlider(E_ONEVONE_TYPE.ENEMY,temp.ActorData.MP,temp.ActorData.MaxMP);
				break;
			}
		}
	}
	public override void OnExit()
	{
		base.OnExit();

		// Unlocks the main buttons and unsubscribes everything added in OnEnter. It also turns off
		// the simulated-server flag on MComm.
		GUIGlobalEvent.Instance().LockMainButtonControllers(false);
		GUIGlobalEventHandler.Instance().OnSkipBattle -= new GUIGlobalEventHandler.SkipBattleDelegate(HandleOnSkipBattle);
		GUIGlobalEventHandler.Instance().OnLevelClearingGetRewards -= new GUIGlobalEventHandler.LevelClearingGetRewardsDelegate(HandleOnLevelClearingGetRewards);
		GUIGlobalEventHandler.Instance().OnBossFairlureCallBack -= new GUIGlobalEventHandler.BossFairlureCallBackDelegate(HandleOnBossFairlureCallBack);
		GamePlayEvent.Instance().OnPvpFightEnd-=new GamePlayEvent.PvpFightEndHandler(HandleOnPvpFightEnd);
		MComm.CommIns.UseSimServer = false;
	}
}

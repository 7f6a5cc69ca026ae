/*
 * Runs a one-versus-one player battle. The usual spawn hooks do nothing here: when the opponent
 * appears, HandleOnPlayerAppear records it, spawns the remote player and then the local one. Each
 * is placed at one of the level's two entries, chosen by comparing player names so the two sides
 * normally get opposite entries. Newly initialised players and pets are input-paused while
 * FightBegin is false and get a team-coloured arrow, and Update keeps both sides' HP and MP
 * sliders current. When the fight-end message arrives, every actor is frozen and a coroutine on
 * _Level shows the result 2.5 seconds later.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;


public class GamePolicyPVP : GamePolicyBase
{
    /// <summary>
    /// While false, every non-clone player and every pet is input-paused as it finishes
    /// initialising; this class only reads it.
    /// </summary>
    public bool FightBegin = false;
    /// <summary>
    /// Set when the opponent's actor is created or accepted in HandleOnPlayerAppear.
    /// </summary>
    bool m_bRemoteSpawned = false;
    /// <summary>
    /// Guards SpawnPVPLocalPlayer so the local player is created at most once.
    /// </summary>
    bool m_bLocalSpawned = false;

    /// <summary>
    /// Which of the level's two entries (0 or 1) the local player uses; 1 also inverts the local
    /// camera in OnLocalPlayerCreated and OnPlayerVariantCreated.
    /// </summary>
    int m_iEntryIdx = 0;
    /// <summary>
    /// Spawn animation remembered by SpawnPVPLocalPlayer and reused when HandleOnPlayerAppear
    /// spawns both players.
    /// </summary>
    string m_strSpawnAnim = null;

    public GamePolicyPVP(LevelConfig cfg): base(cfg)
    {
    }

    public override void OnEnter()
    {
        base.OnEnter();

        // These subscriptions are paired with the removals in OnExit, so the handlers stop firing
        // once this policy is left.
        GamePlayEvent.Instance().OnPvpFightEnd += HandleOnPvpFightEnd;
        GUIGlobalEventHandler.Instance().OnLevelClearingGetRewards += HandleOnLevelClearingGetRewards;
        GUIGlobalEvent.Instance().ShowMissionHUD(null, null);
    }

    // The result screen's button leaves the copy.
    void HandleOnLevelClearingGetRewards()
    {
        NetworkProxy.SendLeaveCopyRequest();
    }

    protected override void _ShowMainUI()
    {
        // Builds the 1v1 battle screen: main UI in OneVOne mode, the enemy's pet list, and the
        // auto-battle button set inactive.
        ComponentSingleton<MainBattleUI>.Ins.Show();
        ComponentSingleton<MainBattleUI>.Ins.SetCityOrBattle(MainBattleUI.E_MainUIType.OneVOne);
        ComponentSingleton<MainBattleUI>.Ins.CreateOneVOneUI();
        ComponentSingleton<BattleHUDUI>.Ins.Show();

        // init one vs one pet
        GUIGlobalEvent.Instance().InitOneVOnePet(E_ONEVONE_TYPE.ENEMY_PET, PetManager.Instance().RemotePlayerPetList);
        GUIGlobalEvent.Instance().SetAutoBtnState(false, E_AutoBattle_Type.Inacitve);

        //1v1使用限时时间
        if (GameInfo.Instance().LevelTimeLimit != 0)
        {
            // Only reached when LevelTimeLimit is non-zero; the value is truncated to int for the
            // timer.
            GUIGlobalEvent.Instance().SetOneVOneTimer((int)GameInfo.Instance().LevelTimeLimit);
        }
    }

 
    //override 
    public override void OnPlayerInited(Actor actor)
    {
        base.OnPlayerInited(actor);

        // Clones (actors with a CloneMaster) stay controllable; only original players are frozen
        // before the fight begins.
        if (actor.CloneMaster == null)
        {
            if (!FightBegin)
            {
                actor.SetInputPaused(true);
            }
        }

        if (actor.PlayerType == EPlayerType.Local)
        {
            if (!actor.isBeFromTrans)   // the first loaded map, not reached through a transfer skill
            {
                // On the first map the local player starts with full rage (100 of 100) and the EX
                // button active.
                actor.ActorData.Rage = 100;
                GUIGlobalEvent.Instance().RefreshEXFillAmount(100, 100);
                GUIGlobalEvent.Instance().ActiveEXButton(true);
            }
            else  // for a transitted map
            {
                // After a transfer the stored rage carries over; the EX button is enabled only at
                // 100 or more, so a stored 60 shows the bar at 60/100 and leaves the button
                // untouched.
                GUIGlobalEvent.Instance().RefreshEXFillAmount(MyPlayerInfo.Instance().m_Rage, 100);
                if (MyPlayerInfo.Instance().m_Rage >= 100)
                {
                    GUIGlobalEvent.Instance().ActiveEXButton(true);
                }
            }
            
        }
        // Every initialised player, clones included, gets an arrow.
        AddPVPArrow(actor);
    }

    //override
    public override void OnPetInited(Actor actor)
    {
        base.OnPetInited(actor);

        if (!FightBegin)
        {
            actor.SetInputPaused(true);
        }

        AddPVPArrow(actor);
    }

    /// <summary>
    /// Attaches an arrow effect to the actor: blue for the ally team, red for any other team. It is
    /// created with float.MaxValue as its duration and parented to the actor's transform so it
    /// moves with it; if PlayVFX returns null, nothing is attached.
    /// </summary>
    public static void AddPVPArrow(Actor actor)
    {
        if (actor.ActorData.TeamID == (int)TeamID.E_Team_Ally)
        {
            VFX pvp_arrow_vfx = BattleHelper.PlayVFX("Prefabs/VFX/common/pvp_jiantou_blue", float.MaxValue, actor.Position, actor.Rotation);
            if (null != pvp_arrow_vfx)
            {
                pvp_arrow_vfx.Transform.parent = actor.transform;
            }
        }
        else
        {
            VFX pvp_arrow_vfx = BattleHelper.PlayVFX("Prefabs/VFX/common/pvp_jiantou_red", float.MaxValue, actor.Position, actor.Rotation);
            if (null != pvp_arrow_vfx)
            {
                pvp_arrow_vfx.Transform.parent = actor.transform;
            }
        }
    }

    void HandleOnPvpFightEnd(GCMobilePvpFightEnd msg)
    {
        // Marks the level done and stores the server's win flag first, so HandleOnPlayerDisappear
        // no longer shows the opponent-gone notice.
        _Level.Instance().IsLevelDone = true;
        _Level.Instance().IsPVPWin = msg.winOrLost;

        foreach (Actor actor in ActorManager.Instance().Actors)
        {
            // Every actor is paused with the second argument true; null entries in the actor list
            // are skipped.
            if(actor!=null)
             actor.SetInputPaused(true, true);
        }

        // The coroutine runs on _Level, so OnExit's StopAllCoroutines cancels it if the level is
        // left within the 2.5-second delay.
        _Level.Instance().StartCoroutine(_DelayShowPVPResult(msg));
    }

    IEnumerator _DelayShowPVPResult(GCMobilePvpFightEnd msg)
    {
        yield return new WaitForSeconds(2.5f);

        // Win and loss differ only in the end-animation flag and the sound played.
        if (msg.winOrLost)
        {
            MenuPlatform.Ins.CloseAndCacheMenus(true);
            ComponentSingleton<LevelClearingUI>.Ins.Show();
            BattleHelper.ShowFightEndAnim(true, true);
            GUISFXHelper.PlaySFX(E_SfxType.jiesuan_huanhu);
        }
        else
        {
            MenuPlatform.Ins.CloseAndCacheMenus(true);
            ComponentSingleton<LevelClearingUI>.Ins.Show();
            BattleHelper.ShowFightEndAnim(false, true);
            GUISFXHelper.PlaySFX(E_SfxType.jiesuan_shibai);
        }

        // Local PVP shows item rewards built from prizeItems; any other level type shows the medal
        // and score changes instead.
        if (GameInfo.Instance().LevelType == ELevelType.LocalPvp)
        {
            List<UIItem> lstAwards = new List<UIItem>();
            for (int i = 0; i < msg.prizeItems.Length; i++)
            {
                if (msg.prizeItems[i].itemType == 0) // 0表示 奖励 为空 
                {
                    continue;
                }

                UIItem item = new UIItem();
                item.Cfg = ItemConfigManager.Instance().GetItemConfigFromCSV(msg.prizeItems[i].itemType);
                // itemDurableOrNum is narrowed to int for the displayed count.
                item.Count = (int)msg.prizeItems[i].itemDurableOrNum;
                lstAwards.Add(item);
            }

            GUIGlobalEvent.Instance().SetLocalPvpFightEnd(lstAwards.ToArray(), msg.winOrLost);
        }
        else
        {
            GUIGlobalEvent.Instance().Set1v1Win(msg.medalChg, msg.scoreChg, msg.winOrLost);
        }

    }

    /// <summary>
    /// Left empty: the local player is created by SpawnPVPLocalPlayer, called from
    /// HandleOnPlayerAppear.
    /// </summary>
    public override void SpawnLoalPlayer()
    {
    }
    
    public void SpawnPVPLocalPlayer(string strSpawnAnim)
    {
        // The animation is stored even when the player already exists, so a later remote spawn
        // uses the latest value.
        m_strSpawnAnim = strSpawnAnim;

        if (m_bLocalSpawned)
            return;

        // With no known player there is no name to compare, so spawning waits until
        // HandleOnPlayerAppear adds the opponent and calls this again.
        if (PlayerInfoManager.Instance().Dict.Count == 0)
        {
            return;
        }

      
        // Only the first entry is examined: if its name sorts before the local name, the local
        // player takes entry 1. With opponent "A" and local "B", Compare is negative, so local
        // uses entry 1 while SpawnPVPRemotePlayer puts "A" at entry 0.
        foreach (PlayerInfo info in PlayerInfoManager.Instance().Dict.Values)
        {
           if (string.Compare(info.Name, MyPlayerInfo.Instance().Name) < 0)
                m_iEntryIdx = 1;
            break;
        }

        // Position and facing come from the level config's Entry and EntryYaw lists at the chosen
        // index.
        ActorHelper.CreateLocalPlayer(
            MyPlayerInfo.Instance().ID,
            m_LevelConfig.Entry[m_iEntryIdx],
            Quaternion.AngleAxis(m_LevelConfig.EntryYaw[m_iEntryIdx], Vector3.up),
            "LocalPlayer",
            strSpawnAnim);

        m_bLocalSpawned = true;
    }

    /// <summary>
    /// The opponent's ID is recorded first, because SpawnPVPRemotePlayer only spawns the record
    /// whose ID matches PVPOpponentID.
    /// </summary>
    public override PlayerInfo HandleOnPlayerAppear(RemotePlayerInfo info, PetData petData, uint uiPetInstID)
    {
        if (Logger.ms_bEnabled)
        {
            Logger.Log("## PlayerAppear: " + info.playerID);
        }

        GameInfo.Instance().PVPOpponentID = info.playerID;

        // Any earlier entry for the same ID is dropped so AddRemotePlayerInfo builds a fresh one.
        if (PlayerInfoManager.Instance().Dict.ContainsKey(info.playerID))
            PlayerInfoManager.Instance().Dict.Remove(info.playerID);

        PlayerInfo playerInfo = PlayerInfoManager.Instance().AddRemotePlayerInfo(info, 1, petData);

        if (playerInfo != null)
        {
            playerInfo.PetInstID = uiPetInstID;
            // The remote player is spawned before the local one, and the artifact fields are
            // filled in only after this spawn call.
            SpawnPVPRemotePlayer(m_strSpawnAnim);

            playerInfo.RoleArtifactId   = info.artifactData.artifactID;
            playerInfo.RoleArtifactRank = info.artifactData.artifactRank;

            m_bRemoteSpawned = true;

            // If the local player was not spawned earlier, for example because the player list was
            // empty then, it is created now with the same animation.
            if (!m_bLocalSpawned)
            {
                    SpawnPVPLocalPlayer(m_strSpawnAnim);
            }
        }

        // Returns null when AddRemotePlayerInfo fails, and in that case nothing is spawned.
        return playerInfo;
    }

    /// <summary>
    /// Left empty; the opponent is spawned from HandleOnPlayerAppear.
    /// </summary>
    public override void SpawnRemotePlayers()
    {
    }

    public void SpawnPVPRemotePlayer(string strSpawnAnim)
    {
        if (string.IsNullOrEmpty(strSpawnAnim))
        {
            m_strSpawnAnim = strSpawnAnim;
        }

        // Of all known players, only one that has not left, matches PVPOpponentID and is not a
        // robot gets an actor.
        foreach (PlayerInfo data in PlayerInfoManager.Instance().Dict.Values)
        {
            if (data.IsLeaved)
            {
                if (Logger.ms_bEnabled)
                {
                    Logger.Log("Player is leave:" + data.ID);
                }
                continue;
            }

            if (data.ID != GameInfo.Instance().PVPOpponentID)
                continue;
            
            if (Logger.ms_bEnabled)
            {
                Logger.Log("Spawn remote player:" + data.ID);
            }


            if (data.IsRobot)
                continue;

            int iEntryIdx = 0;
            // Mirror of the local choice: entry 1 when the opponent's name sorts at or after the
            // local name, so with equal names the local player keeps entry 0 and the opponent
            // takes 1.
            if (string.Compare(data.Name, MyPlayerInfo.Instance().Name) >= 0)
                iEntryIdx = 1;

            ActorHelper.CreateRemotePlayer(
                data.ID,
                m_LevelConfig.Entry[iEntryIdx],
                Quaternion.AngleAxis(m_LevelConfig.EntryYaw[iEntryIdx], Vector3.up),
                "RemotePlayer",
                strSpawnAnim);

            m_bRemoteSpawned = true;
         }
    }

    public override void OnLocalPlayerCreated(Actor actor, int iTeamID = -1)
    {
        // The iTeamID argument is not used; the local player always joins the ally team.
        base.OnLocalPlayerCreated(actor, (int)TeamID.E_Team_Ally);
        if (m_iEntryIdx == 1)
        {
            (actor as LocalPlayer).InvertCamera = true;
        }

        // init one vs one human head
        GUIGlobalEvent.Instance().SetOneVOneHeadInfo(E_ONEVONE_TYPE.SELF, (E_JOB_TYPE)MyPlayerInfo.Instance().JobType, MyPlayerInfo.Instance().Level, MyPlayerInfo.Instance().Name, MyPlayerInfo.Instance().ServerPower, actor.RoleID);
    }

    public override void OnPlayerVariantCreated(Actor actor, int iTeamID = -1)
    {
        // Same ally-team and inverted-camera rule as OnLocalPlayerCreated, applied to a player
        // variant.
        base.OnPlayerVariantCreated(actor, (int)TeamID.E_Team_Ally);
        if (m_iEntryIdx == 1)
        {
            (actor as LocalPlayer).InvertCamera = true;
        }
    }

    public override void OnRemotePlayerCreated(Actor actor, int iTeamID = -1)
    {
        // The original opponent joins the enemy team and any open message box is hidden; clones
        // join their master's team.
        if (actor.CloneMaster == null)
        {
            base.OnRemotePlayerCreated(actor, (int)TeamID.E_Team_Enemy);
            ComponentSingleton<MSGBoxUI>.Ins.Hide(true);
        }
        else
        {
            base.OnRemotePlayerCreated(actor, actor.CloneMaster.ActorData.TeamID);
        }
        
        if (actor != null)
        {
            // Head info comes from the player record; with no record the enemy head is left
            // unchanged.
            PlayerInfo info = PlayerInfoManager.Instance().GetPlayerInfo(actor.ID);
            if (info != null)
            {
                // init one vs one enemy head
                GUIGlobalEvent.Instance().SetOneVOneHeadInfo(E_ONEVONE_TYPE.ENEMY, (E_JOB_TYPE)info.JobType, info.Level, info.Name, info.Fighting, actor.RoleID);
            }
        }
    }

    /// <summary>
    /// No monsters are spawned in this mode.
    /// </summary>
    public override void SpawnMonsters()
    {
    }

    public override void OnActorDead(Actor actor)
    {
        // Only character players, local or remote, are recorded as the dead player; pets and other
        // actors are ignored, and the base handler is not called.
        if (actor.ActorType == EActorType.Character)
        {
            if (actor.PlayerType == EPlayerType.Local || actor.PlayerType == EPlayerType.Remote)
            {
                _Level.Instance().DeadPlayerID = actor.ID;
            }
        }
    }

    public override void HandleOnPlayerDisappear(uint uiPlayerID, bool bServer)
    {
        base.HandleOnPlayerDisappear(uiPlayerID, bServer);

        // The notice appears only for a server-reported departure before the fight has ended that
        // leaves no remote players.
        if (bServer)
        {
            if (!_Level.Instance().IsLevelDone && ActorManager.Instance().RemotePlayers.Count == 0)
            {
                Helper.ShowOpMsgNoButton(1007020);
            }
        }
    }

    public override void OnExit()
    {
        base.OnExit();

        GamePlayEvent.Instance().OnPvpFightEnd -= HandleOnPvpFightEnd;
        GUIGlobalEventHandler.Instance().OnLevelClearingGetRewards -= HandleOnLevelClearingGetRewards;

        // The implicit Unity object test skips stopping coroutines when no level instance exists.
        if (_Level.Instance())
            _Level.Instance().StopAllCoroutines();
    }

    public override void Update()
    {
        base.Update();

        // Sliders are pushed every frame; the enemy side uses the first non-null Remote-type
        // player with data and stops there.
        if (ActorManager.Instance().LocalPlayer != null && ActorManager.Instance().LocalPlayer.ActorData != null)
        {
            GUIGlobalEvent.Instance().RefreshOneVOneHpSlider(E_ONEVONE_TYPE.SELF, ActorManager.Instance().LocalPlayer.ActorData.HP, ActorManager.Instance().LocalPlayer.ActorData.MaxHP);
            GUIGlobalEvent.Instance().RefreshOneVOneMpSlider(E_ONEVONE_TYPE.SELF, ActorManager.Instance().LocalPlayer.ActorData.MP, ActorManager.Instance().LocalPlayer.ActorData.MaxMP);
        }
        foreach (RemotePlayer remotePlayer in ActorManager.Instance().RemotePlayers.Values)
        {
            if (remotePlayer != null && remotePlayer.PlayerType == EPlayerType.Remote && remotePlayer.ActorData != null)
            {
                GUIGlobalEvent.Instance().RefreshOneVOneHpSlider(E_ONEVONE_TYPE.ENEMY, remotePlayer.ActorData.HP, remotePlayer.ActorData.MaxHP);
                GUIGlobalEvent.Instance().RefreshOneVOneMpSlider(E_ONEVONE_TYPE.ENEMY, remotePlayer.ActorData.MP, remotePlayer.ActorData.MaxMP);
                break;
            }
        }
    }
}

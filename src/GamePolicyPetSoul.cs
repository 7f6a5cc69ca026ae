/*
 * Runs a pet-versus-pet battle whose outcome is decided on the client. The local pet spawns at
 * entry 0 and the opponent's pet at entry 1; both are frozen when they finish initialising, and
 * OnPetInited records them as the self and enemy pets. Update and the level timer's
 * TimeOutCallback decide the result, and PetSoulPlunderEnd reports it to the server as a revenge
 * request or a plunder-end message, depending on Helper.m_sPetFightType. HandleOnGeneralRewardNtf
 * or HandlePetRevengeRst then shows the result screen, and that screen's button sends the game
 * back to the default city.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class GamePolicyPetSoul : GamePolicyBase
{
    /// <summary>
    /// Set in OnPetInited once each pet is initialised; Update and TimeOutCallback compare their
    /// alive state and HP.
    /// </summary>
    Pet m_selfPet;
    Pet m_enemyPet;
    /// <summary>
    /// Once true, Update stops checking for an outcome.
    /// </summary>
    private bool m_battleEnd;
    /// <summary>
    /// Outcome decided locally; HandleOnGeneralRewardNtf reads it rather than anything in the
    /// reward message.
    /// </summary>
    private bool m_bSuccess;
    /// <summary>
    /// ID of the PlayerInfo whose pet SpawnRemotePlayers created last; sent as the revenge sequence
    /// ID.
    /// </summary>
    private uint m_remotePlayerID;
    private NetworkProxy.OnSendMessgeOvertime onSendMessageOvertime;
    
	/// <summary>
	/// Set when the pets are created in the spawn methods, before m_selfPet and m_enemyPet; Update
	/// uses them for the 10-second missing-pet check.
	/// </summary>
	private	Actor	m_LocalPet;
	private	Actor	m_RemotePet; 
    /// <summary>
    /// Seconds accumulated by Update, compared with the 10-second limit.
    /// </summary>
    private float m_fTimeElapsed = 0.0f;

    /// <summary>
    /// The last result message built by PetSoulPlunderEnd; cleared in OnExit.
    /// </summary>
    MsgBase m_msgToSend;

    public GamePolicyPetSoul(LevelConfig cfg) : base(cfg)
    {
    }

    public override void OnEnter()
    {
        base.OnEnter();

        m_battleEnd = false;

        // Solo mode without server control: this policy decides the outcome and then sends it to
        // the server.
        GameInfo.Instance().IsSolo = true;
        GameInfo.Instance().IsServerControl = false;

        GUIGlobalEvent.Instance().ShowMissionHUD(null, null);

        GamePlayEvent.Instance().OnGeneralRewardNtf += HandleOnGeneralRewardNtf;
        GUIGlobalEventHandler.Instance().OnBossFairlureCallBack += HandleOnBossFairlureCallBack;
        // The failure screen and the clearing screen's rewards button both go back to the city
        // through the same handler.
        GUIGlobalEventHandler.Instance().OnLevelClearingGetRewards += HandleOnBossFairlureCallBack;

        GlobalEvent.Instance().OnPetRevengeRst += HandlePetRevengeRst;
		m_RemotePet 	= null ; 
		m_LocalPet 		= null ;
    }

    /// <summary>
    /// Pet data falls back to the active pet when MyPlayerInfo has none, and a missing config is
    /// taken from the active pet. If either is still missing, an op message is shown and its OK
    /// button restarts the game.
    /// </summary>
    public override void SpawnLoalPlayer()
    {
        PetOneData my_data = MyPlayerInfo.Instance().PetData;
        Vector3 vec = m_LevelConfig.Entry[0];
        Quaternion quat = Quaternion.AngleAxis(m_LevelConfig.EntryYaw[0], Vector3.up);

        if (my_data == null)
        {
            Logger.LogError("PetData is null.");
            my_data = PetManager.Instance().ActivePet;
            MyPlayerInfo.Instance().PetData = my_data;
        }

        if (my_data == null)
        {
            Helper.showOpMsg(1000018);
            ComponentSingleton<MSGBoxUI>.Ins.delegateOnOK = _Restart;
            return;
        }

        if (my_data.cfg == null)
        {
            my_data.cfg = PetManager.Instance().ActivePet.cfg;
            if (my_data.cfg == null)
            {
                Helper.showOpMsg(1000018);
                ComponentSingleton<MSGBoxUI>.Ins.delegateOnOK = _Restart;
                return;
            }
        }

        LocalPet pet = ActorHelper.CreateLocalPet(my_data.cfg.actorCfgId, vec, quat, my_data.evoLevel, my_data.cfg.group_id);
        // The local pet's ID is the player's pet instance ID; SpawnRemotePlayers gives the enemy
        // that ID plus one, e.g. 500 and 501.
        pet.ID = MyPlayerInfo.Instance().PetInstID;
        pet.PetOneData = my_data;
        pet.ActorData.TeamID = (int)TeamID.E_Team_Ally;
        // Input is paused as soon as initialisation ends, so the pet cannot act on its own.
        pet.OnInitEnd = () =>
        {
            pet.SetInputPaused(true);
        };

        ActorManager.Instance().AddPet(pet);
		m_LocalPet	= pet ; 
    }

    private void _Restart()
    {
        GameDirector.Instance().Restart();
    }

    protected override void _ShowMainUI()
    {
        ComponentSingleton<MainBattleUI>.Ins.Show();
        ComponentSingleton<MainBattleUI>.Ins.SetCityOrBattle(MainBattleUI.E_MainUIType.PetSoul);
        ComponentSingleton<MainBattleUI>.Ins.SetPetSoulBattle();
        ComponentSingleton<BattleHUDUI>.Ins.Show();
        // The countdown length is the level config's Time, and TimeOutCallback is the callback
        // handed to the timer.
        GUIGlobalEvent.Instance().ShowLevelTimer((uint)m_LevelConfig.Time, ELevelType.PetSoul, TimeOutCallback);

        GameInfo.Instance().BeforeBattlePage = GUIMenuConfig.E_UINameType.MenuPet;

        // ~ Init Auto Btns ~
        GUIGlobalEvent.Instance().SetAutoBtnState(true, GameInfo.Instance().AutoFightType);
        // VIP宠物灵魂掠夺自动战斗
        if (Helper.GetMyVipValue(VipPlusConfig.Type.PetSoulBattleAuto) > 0)
        {
            // A positive VIP value for PetSoulBattleAuto enables the auto-battle button; the else
            // branch shows it disabled along with the required VIP condition.
            GUIGlobalEvent.Instance().ActiveAutoBattleBtn(true, 0);
        }
        else
        {
            GUIGlobalEvent.Instance().ActiveAutoBattleBtn(false,Helper.GetVipCondition(VipPlusConfig.Type.PetSoulBattleAuto));
        }
    }

    public override void Update()
    {
        base.Update();
        m_fTimeElapsed += Time.deltaTime;
        // After 10 seconds, if either pet was never created (for example because spawning stopped
        // on missing pet data), the battle ends as a success.
        if (!m_battleEnd && m_fTimeElapsed > 10.0f)
        {
            if (m_RemotePet == null || m_LocalPet == null)
            {
                PetSoulPlunderEnd(true);
            }
        }
        // Once an end has been sent, no further outcome is evaluated, so Update reports at most
        // one result.
        if (m_battleEnd)
        {
            return;
        }
        // One side alive and the other dead decides the result; both alive or both dead changes
        // nothing.
        if (m_selfPet != null && m_enemyPet != null)
        {
            if (m_selfPet.IsAlive && !m_enemyPet.IsAlive)
            {
                PetSoulPlunderEnd(true);
            }
            if (!m_selfPet.IsAlive && m_enemyPet.IsAlive)
            {
                PetSoulPlunderEnd(false);
            }

        }
    }

    /// <summary>
    /// A missing pet counts as success. Otherwise the enemy is frozen and HP fractions are
    /// compared: self 300/1000 = 0.30 against enemy 200/800 = 0.25 is a win, and an exact tie also
    /// wins. If either MaxHP is 0, no result is sent.
    /// </summary>
    private void TimeOutCallback()
    {
        if (m_enemyPet == null || m_selfPet == null)
        {
            PetSoulPlunderEnd(true);
            return;
        }
        m_enemyPet.SetInputPaused(true);
        if (m_selfPet.ActorData.MaxHP != 0 && m_enemyPet.ActorData.MaxHP != 0)
        {
            float selfHpPc = (m_selfPet.ActorData.HP * 1.0f) / (m_selfPet.ActorData.MaxHP * 1.0f);
            float enemyHpPc = (m_enemyPet.ActorData.HP * 1.0f) / (m_enemyPet.ActorData.MaxHP * 1.0f);
            if (selfHpPc >= enemyHpPc)
            {
                PetSoulPlunderEnd(true);
            }
            else
            {
                PetSoulPlunderEnd(false);
            }
        }      
    }

    /// <summary>
    /// A revenge fight sends CGMobilePetRevengeReq with the opponent's PlayerInfo ID as its
    /// sequence ID; any other fight sends CGMobilePetSoulPlunderEnd. Both go through SafeSendMsg
    /// with SendMsgOverTimeCallback as the overtime callback.
    /// </summary>
    private void PetSoulPlunderEnd(bool bSucess)
    {
        m_battleEnd = true;
        m_bSuccess = bSucess;

        if (Helper.m_sPetFightType == Helper.E_PET_FIGHT_TYPE.REVENGE)
        {
            CGMobilePetRevengeReq msg = new CGMobilePetRevengeReq();
            msg.revengeSucc = bSucess;
            msg.revengeSeqId = m_remotePlayerID;
            m_msgToSend = msg;

            NetworkProxy.SafeSendMsg(msg, true, 1796u, 3.0f, SendMsgOverTimeCallback);
        }
        else
        {
            CGMobilePetSoulPlunderEnd msg = new CGMobilePetSoulPlunderEnd();
            msg.plunderSucc = bSucess;
            m_msgToSend = msg;
            NetworkProxy.SafeSendMsg(msg, true, 1764u, 3.0f, SendMsgOverTimeCallback);

        }

    }

    void SendMsgOverTimeCallback(uint msgID)
    {
        // Logs the message ID, then clicks the pet UI's Main button.
        Logger.LogError("SendMsgOverTimeCallback : ExceptionmsgID = " + msgID);

        GUIGlobalEvent.Instance().ClickPetUIBtn(PetUI.EButtonType.Main);
    }

    private void HandleOnGeneralRewardNtf(GCMobileGeneralRewardNtf msg)
    {
        // On success, the pet's win voice plays if the pet exists, then only the first slot with a
        // positive fragment count is shown: indices 0–2 map to Unkown, 3–6 to Middle and 7–11 to
        // High. With zeros in slots 0–3 and 2 in slot 4, the screen shows 2 Middle fragments with
        // index 4's sprite. The loop reads 12 entries, so petSoulFragment must hold at least that
        // many.
        if (m_bSuccess)
        {
            if (m_selfPet)
                BattleHelper.PlayVoice(m_selfPet.PetCfg.winSfx);

            ComponentSingleton<LevelClearingUI>.Ins.Show();
            BattleHelper.ShowFightEndAnim(true, true);

            bool bFind = false;
            for (int i = 0; i < 12; i++)
            {
                if (msg.petSoulFragment[i] > 0)
                {
                    bFind = true;
                    if (i <= 2)
                    {
                        GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.Unkown, msg.petSoulFragment[i],PetUI.GetNumSpriteName(E_DragonSoulType.Unkown, i));
                    }
                    else if (i > 2 && i <= 6)
                    {
                        GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.Middle, msg.petSoulFragment[i], PetUI.GetNumSpriteName(E_DragonSoulType.Middle, i));
                    }
                    else
                    {
                        GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.High, msg.petSoulFragment[i], PetUI.GetNumSpriteName(E_DragonSoulType.High, i));
                    }

                    
                    break;
                }
            }

            if (!bFind)
            {
                // With no positive slot, one Unkown fragment with index 0's sprite is shown.
                GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.Unkown, 1, PetUI.GetNumSpriteName(E_DragonSoulType.Unkown, 0));
            }
        }
        else
        {
            ComponentSingleton<LevelFailureUI>.Ins.Show();
            BattleHelper.ShowFightEndAnim(false, true);
            GUIGlobalEvent.Instance().SetBossFairlureInfo(LevelFailureUI.EType.PET , null);
        }
    }

    /// <summary>
    /// Result screen for a revenge fight, driven by the server's result flag rather than
    /// m_bSuccess; fragmentId picks the tier by the same ranges as the plunder reward, and num is
    /// the count shown.
    /// </summary>
    private void HandlePetRevengeRst(bool result, int seqId, int fragmentId, int num)
    {
        if (result)
        {
            if (m_selfPet)
                BattleHelper.PlayVoice(m_selfPet.PetCfg.winSfx);
            ComponentSingleton<LevelClearingUI>.Ins.Show();
            BattleHelper.ShowFightEndAnim(true, true);
            if (fragmentId <= 2)
            {
                GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.Unkown, num, PetUI.GetNumSpriteName(E_DragonSoulType.Unkown, fragmentId));
            }
            else if (fragmentId > 2 && fragmentId <= 6)
            {
                GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.Middle, num, PetUI.GetNumSpriteName(E_DragonSoulType.Middle, fragmentId));
            }
            else
            {
                GUIGlobalEvent.Instance().SetPetWinDatas(E_DragonSoulType.High, num, PetUI.GetNumSpriteName(E_DragonSoulType.High, fragmentId));
            }
        }
        else
        {
            ComponentSingleton<LevelFailureUI>.Ins.Show();
            BattleHelper.ShowFightEndAnim(false, true);
            GUIGlobalEvent.Instance().SetBossFairlureInfo(LevelFailureUI.EType.PET, null);
        }
    }

    private void HandleOnBossFairlureCallBack()
    {
        // Returns to the default city by switching to the Loading state.
        GameDirector.Instance().ChangeGameState(EGameState.Loading, GameInfo.Instance().DefaultCityID);
    }

    //override 
    public override void OnPetInited(Actor actor)
    {
        base.OnPetInited(actor);

        // The local pet gets its skill buttons and closes the loading screen; any other pet
        // becomes the enemy. Both stay paused after init.
        LocalPet localpPet = actor as LocalPet;
        if (localpPet != null)
        {
            _InitLocalPetSkills(actor as Pet);

            CloseLoadingUI();
            actor.SetInputPaused(true);
            m_selfPet = actor as Pet;
        }
        else
        {
            actor.SetInputPaused(true);
            m_enemyPet = actor as Pet;
        }
    }

    private void CloseLoadingUI()
    {
        // Only a visible loading screen is closed, after 0.5 seconds on a GameDirector coroutine;
        // if the battle UI is still not showing then, the game returns to the default city.
        if (ComponentSingleton<UILoadingUI>.Ins.IsShow)
        {
            GameDirector.Instance().StartCoroutine(DelayCloseLoadingUI());
        }
    }

    IEnumerator DelayCloseLoadingUI()
    {
        yield return new WaitForSeconds(0.5f);

        ComponentSingleton<UILoadingUI>.Ins.Hide(true);
        if (!ComponentSingleton<MainBattleUI>.Ins.IsShow)
        {
            GameDirector.Instance().ChangeGameState(EGameState.Loading, GameInfo.Instance().DefaultCityID);
        }
    }

    public override void SpawnRemotePlayers()
    {
        // Creates one enemy pet per PlayerInfo at entry 1. Missing pet data falls back to the
        // local player's own pet; if that is missing too, an op message that restarts the game is
        // shown and the remaining entries are skipped.
        foreach (PlayerInfo data in PlayerInfoManager.Instance().Dict.Values)
        {
            PetOneData remote_data = data.PetData;
            if (remote_data == null)
            {
                Logger.LogError("Failed to find PetData in RemotePlayerInfo.");
                remote_data = MyPlayerInfo.Instance().PetData;
                data.PetInstID = MyPlayerInfo.Instance().PetInstID + 1;
                if (remote_data == null)
                {
                    Helper.showOpMsg(1000018);
                    ComponentSingleton<MSGBoxUI>.Ins.delegateOnOK = _Restart;
                    return;
                }
            }

            Vector3 vec = m_LevelConfig.Entry[1];
            Quaternion quat = Quaternion.AngleAxis(m_LevelConfig.EntryYaw[1], Vector3.up);

            if (Logger.ms_bEnabled)
            {
                Logger.Log(string.Format("petRevenge SpawnRemotePlayers data.cfg.actorCfgId:{0} data.cfg.id:{1} data.id:{2}", remote_data.cfg.actorCfgId, remote_data.cfg.id, remote_data.id));
            }

            Pet pet = ActorHelper.CreatePet(remote_data.cfg.actorCfgId, vec, quat, remote_data.evoLevel, remote_data.cfg.group_id);
            // The enemy ID is always the local pet instance ID plus one, whichever entry it came
            // from.
            pet.ID = MyPlayerInfo.Instance().PetInstID + 1;
            pet.PetOneData = remote_data;
            pet.ActorData.TeamID = (int)TeamID.E_Team_Enemy;
            pet.OnInitEnd = () =>
            {
                pet.SetInputPaused(true);
            };
            m_remotePlayerID = data.ID;
            ActorManager.Instance().AddPet(pet);

            // The battle HP bar is set to full from the active pet's max HP, only when that max is
            // non-zero.
            if (PetManager.Instance().ActivePet.maxHp != 0)
            {
                GUIGlobalEvent.Instance().RefreshBattleHp((int)(PetManager.Instance().ActivePet.maxHp), (int)(PetManager.Instance().ActivePet.maxHp));
            }
			m_RemotePet	= pet;
        }
    }

    private void _InitLocalPetSkills(Pet pet)
    {
        // Slot 0 of ActorData.SkillSlots gets the attack and slots 1–3 get skillIdList[0..2], so
        // skillIdList needs at least three entries and SkillSlots at least four.
        uint attackSkillId = pet.PetOneData.cfg.attack_id;
        GUIGlobalEvent.Instance().RegistSkill(MainBattleUI.E_SkillSlotID.Attack, (int)attackSkillId, _GetSkillCD(attackSkillId));

        uint[] skillIds = pet.PetOneData.cfg.skillIdList;
        if (skillIds != null)
        {
            // An ID of 0 marks an empty slot: slot 1 is then left unregistered, while slots 2 and
            // 3 show a lock using the skill ID and level from the config
            // GetPetConfigWithSkillIndex returns for that index.
            if (skillIds[0] != 0)
            {
                GUIGlobalEvent.Instance().RegistSkill(MainBattleUI.E_SkillSlotID.Skill_1, (int)skillIds[0], _GetSkillCD(skillIds[0]));
            }

            if (skillIds[1] != 0)
            {
                GUIGlobalEvent.Instance().RegistSkill(MainBattleUI.E_SkillSlotID.Skill_2, (int)skillIds[1], _GetSkillCD(skillIds[1]));
            }
            else
            {
                PetConfig petCfg = PetConfigManager.Instance().GetPetConfigWithSkillIndex(pet.PetOneData.uiIndex, 1);
                if (petCfg != null)
                {
                    GUIGlobalEvent.Instance().RegisterSkillLock(MainBattleUI.E_SkillSlotID.Skill_2, (int)petCfg.skillIdList[1], (int)petCfg.level);
                }
            }

            if (skillIds[2] != 0)
            {
                GUIGlobalEvent.Instance().RegistSkill(MainBattleUI.E_SkillSlotID.Skill_3, (int)skillIds[2], _GetSkillCD(skillIds[2]));
            }
            else
            {
                PetConfig petCfg = PetConfigManager.Instance().GetPetConfigWithSkillIndex(pet.PetOneData.uiIndex, 2);
                if (petCfg != null)
                {
                    GUIGlobalEvent.Instance().RegisterSkillLock(MainBattleUI.E_SkillSlotID.Skill_3, (int)petCfg.skillIdList[2], (int)petCfg.level);
                }
            }
        }

        pet.ActorData.SkillSlots[0] = attackSkillId;
        // Empty IDs (0) are copied too; with a null list only the attack slot is written.
        for (int i = 1; i < 4 && skillIds != null; ++i)
        {
            pet.ActorData.SkillSlots[i] = skillIds[i - 1];
        }
    }

    public override void OnExit()
    {
        base.OnExit();
        // Turns off the simulated-server mode on the comm instance.
        MComm.CommIns.UseSimServer = false;
        m_battleEnd = false;
        m_msgToSend = null;
        // Removes exactly the handlers that OnEnter added.
        GamePlayEvent.Instance().OnGeneralRewardNtf -= HandleOnGeneralRewardNtf;
        GUIGlobalEventHandler.Instance().OnBossFairlureCallBack -= HandleOnBossFairlureCallBack;
        GUIGlobalEventHandler.Instance().OnLevelClearingGetRewards -= HandleOnBossFairlureCallBack;
        GlobalEvent.Instance().OnPetRevengeRst -= HandlePetRevengeRst;

    }
}

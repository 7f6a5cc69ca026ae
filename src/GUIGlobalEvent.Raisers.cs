/*
 * Forwards UI notifications to whatever handlers are attached to this class's delegate fields.
 * Each public method checks its delegate for null and, if one is set, invokes it once with the
 * caller's arguments, passing them on untouched. Methods that return bool report whether a handler
 * existed and ran; void methods give the caller no such signal. When no handler is attached, the
 * notification is dropped, not queued, so a handler must subscribe before the raise it needs. The
 * delegate fields are the only state involved, and no call order is required between these
 * methods.
 */
using UnityEngine;
using System.Collections.Generic;

public partial class GUIGlobalEvent
{

    /// <summary>
    /// Returns true only after OnSetReachLevelInfoDelegate has finished running, and false when
    /// nothing is subscribed. A caller can use false to keep the data for later. configData is
    /// handed over by reference, not copied.
    /// </summary>
    public bool SetReachLevelInfo(List<ReachLevelConfig> configData)
    {
        if (OnSetReachLevelInfoDelegate != null)
        {
            // A multicast delegate calls its subscribers in the order they were added. If one
            // throws, the exception leaves this method before the true return, and the remaining
            // subscribers are not called.
            OnSetReachLevelInfoDelegate(configData);
            return true;
        }
        return false;
    }



    /// <summary>
    /// Follows the same contract as SetReachLevelInfo: true means
    /// OnSetDailyMissionActionPointDelegate was non-null at the check and ran with the list.
    /// </summary>
    public bool SetDailyMissionActionPoint(List<DailyMissionActionPoint> data)
    {
        if (OnSetDailyMissionActionPointDelegate != null)
        {
            OnSetDailyMissionActionPointDelegate(data);
            return true;
        }
        return false;
    }



    /// <summary>
    /// type and num reach OnSetDailyMissionInnerTipsDelegate as given. num is not range-checked
    /// here, so zero or negative counts arrive unchanged.
    /// </summary>
    public bool SetDailyMissionInnerTips(EDailyMsToggle type, int num)
    {
        if (OnSetDailyMissionInnerTipsDelegate != null)
        {
            OnSetDailyMissionInnerTipsDelegate(type, num);
            return true;
        }
        return false;
    }



    /// <summary>
    /// Unlike the bool-returning daily-mission raisers above, this returns void. A caller cannot
    /// tell whether OnDailyMissionReachFightNumDelegate had a subscriber, and with none the list is
    /// simply dropped.
    /// </summary>
    public void SetDailyMissionReachFightNum(List<ReachFightNumConfig> data)
    {
        if (OnDailyMissionReachFightNumDelegate != null)
        {
            OnDailyMissionReachFightNumDelegate(data);
        }
    }



    /// <summary>
    /// The list and towerNum arrive together in one invocation, so a listener never sees one
    /// without the other. towerNum is a uint and cannot be negative.
    /// </summary>
    public void SetDailyMissionReachTower(List<ReachTowerConfig> data, uint towerNum)
    {
        if (OnDailyMissionReachTowerDelegate != null)
        {
            OnDailyMissionReachTowerDelegate(data, towerNum);
        }
    }


    /// <summary>
    /// A true result means a listener received the flag. It does not mean anything was actually
    /// shown or hidden; that is up to the listener.
    /// </summary>
    public bool SetGemMosaicTip(bool visible)
    {
        if (OnGemMosaicTipDelegate != null)
        {
            OnGemMosaicTipDelegate(visible);
            return true;
        }
        return false;
    }


    public bool SetAchievementTip(bool visible)
    {
        if (OnAchievementTipDelegate != null)
        {
            OnAchievementTipDelegate(visible);
            return true;
        }
        return false;
    }


    /// <summary>
    /// time is forwarded as a float without clamping, so a negative or already expired value
    /// reaches OnSetQTELeftTimeDelegate as-is.
    /// </summary>
    public bool SetQTELeftTime(float time)
    {
        if (OnSetQTELeftTimeDelegate != null)
        {
            OnSetQTELeftTimeDelegate(time);
            return true;
        }
        return false;
    }



    /// <summary>
    /// All four values travel in a single call, so a listener gets times, content, cost and addAp
    /// as one consistent update. cost and addAp are ints, and zero or negative values pass through
    /// unchecked.
    /// </summary>
    public bool SetActionPointUIInit(uint times, string content, int cost, int addAp)
    {
        if (OnActionPointUIInitDelegate != null)
        {
            OnActionPointUIInitDelegate(times, content, cost, addAp);
            return true;
        }
        return false;
    }


    /// <summary>
    /// next and all are both int and are forwarded in that order. Swapping them at a call site
    /// still compiles.
    /// </summary>
    public bool SetActionPointUIRecover(int next, int all)
    {
        if (OnActionPointUIRecoverDelegate != null)
        {
            OnActionPointUIRecoverDelegate(next, all);
            return true;
        }
        return false;
    }



    /// <summary>
    /// The SignDailySys object and the config list are both passed by reference. A listener that
    /// stores them sees any later changes the caller makes to them.
    /// </summary>
    public bool SetSignUIInfo(SignDailySys data, List<SignSysConfig> configData)
    {
        if (OnSetSignUIInfoDelegate != null)
        {
            OnSetSignUIInfoDelegate(data, configData);
            return true;
        }
        return false;
    }


    public bool SetSignTip(bool visible)
    {
        if (OnSignSysTipDelegate != null)
        {
            OnSignSysTipDelegate(visible);
            return true;
        }
        return false;
    }

    /// <summary>
    /// contents and values are separate arrays forwarded unchanged. Nothing here checks that either
    /// is non-null or that their lengths match.
    /// </summary>
    public void SetWingPreviewPropertyDes(string title, string[] contents, float[] values)
    {
        if (OnWingPreviewPropertyDelegate != null)
        {
            OnWingPreviewPropertyDelegate(title, contents, values);
        }
    }



    /// <summary>
    /// The cooldown is a double and goes to OnWingPreviewCooldownDelegate with no conversion or
    /// clamping.
    /// </summary>
    public void SetWingPreviewCoolDown(double time)
    {
        if (OnWingPreviewCooldownDelegate != null)
        {
            OnWingPreviewCooldownDelegate(time);
        }
    }


    /// <summary>
    /// SetTotalTip goes only to OnTotalTipDelegate. It does not set the pet tips below, which each
    /// have their own field.
    /// </summary>
    public bool SetTotalTip(bool visible)
    {
        if (OnTotalTipDelegate != null)
        {
            OnTotalTipDelegate(visible);
            return true;
        }
        return false;
    }

    //宠物红点

    public bool SetPetTotalTip(bool visible)
    {
        // The pet total, piece, skill and upgrade tips each invoke a separate delegate field.
        // Raising one of them reaches only that field's subscribers.
        if (OnPetTotalTipDelegate != null)
        {
            OnPetTotalTipDelegate(visible);
            return true;
        }
        return false;
    }

    public bool SetPetPieceTip(bool visible)
    {
        if (OnPetPieceTipDelegate != null)
        {
            OnPetPieceTipDelegate(visible);
            return true;
        }
        return false;
    }


    public bool SetPetSkillTip(bool visible)
    {
        if (OnPetSkillTipDelegate != null)
        {
            OnPetSkillTipDelegate(visible);
            return true;
        }
        return false;
    }


    public bool SetPetUpgradeTip(bool visible)
    {
        if (OnPetUpgradeTipDelegate != null)
        {
            OnPetUpgradeTipDelegate(visible);
            return true;
        }
        return false;
    }


    /// <summary>
    /// Returns void, unlike the pet tip raisers above, so whether OnPetCanActiveTipOrEvolution had
    /// a listener is not reported back.
    /// </summary>
    public void PetCanActiveTipOrEvolution(bool visible) {
        if(OnPetCanActiveTipOrEvolution != null)
        {
            OnPetCanActiveTipOrEvolution(visible);
        }
    }




    /// <summary>
    /// season and rankdata are strings passed through as given, null included. items goes by
    /// reference, and type is the RewarType that accompanies them.
    /// </summary>
    public bool RefreshPVPPrizes(string season, string rankdata, UIItem[] items, RewarType type)
    {
        if (OnRefreshPVPPrizes != null)
        {
            OnRefreshPVPPrizes(season, rankdata, items, type);
            return true;
        }
        return false;
    }


    public bool SetRefreshPVPRanks(PvpRankInfoEle[] ranks)
    {
        if (OnRefreshPVPRanksDelegate != null)
        {
            OnRefreshPVPRanksDelegate(ranks);
            return true;
        }
        return false;
    }



    /// <summary>
    /// type and clearingtime are both int, so the compiler cannot catch them being passed in the
    /// wrong order.
    /// </summary>
    public bool RefreshPVPClearingTime(int type, int clearingtime)
    {
        if (OnRefreshPVPClearingTime != null)
        {
            OnRefreshPVPClearingTime(type, clearingtime);
            return true;
        }
        return false;
    }

    /// <summary>
    /// honor defaults to 0. For example, RefreshPVPArenaInfo(1, 1200, 3, 10, 4, 2, 5) delivers
    /// honor 0 to OnRefreshPVPArenaInfo, and the listener cannot tell an omitted honor from a real
    /// 0.
    /// </summary>
    public bool RefreshPVPArenaInfo(int groupid, int score, int medal, int winsession, int losesession, int chalnum, int maxchalnum, int honor = 0)
    {
        if (OnRefreshPVPArenaInfo != null)
        {
            OnRefreshPVPArenaInfo(groupid, score, medal, winsession, losesession, chalnum, maxchalnum, honor);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Carries no data. The bool only tells the caller whether a match-start listener was attached
    /// when the call was made.
    /// </summary>
    public bool RefreshPVPStartMatch()
    {
        if (OnRefreshPVPStartMatch != null)
        {
            OnRefreshPVPStartMatch();
            return true;
        }
        return false;
    }

    /// <summary>
    /// Invokes OnRefreshPVPCancelRivalMatch, so a cancel listener must subscribe to that field. The
    /// void return gives no feedback.
    /// </summary>
    public void RefreshPVPCancelMatch()
    {
        if (OnRefreshPVPCancelRivalMatch != null)
        {
            OnRefreshPVPCancelRivalMatch();
        }
    }

    /// <summary>
    /// roleOpenID defaults to null, so calling with only success forwards a null id. Listeners of
    /// OnRefreshPVPMatchEnd must handle that case.
    /// </summary>
    public bool RefreshPVPMatchEnd(bool success, string roleOpenID = null)
    {
        if (OnRefreshPVPMatchEnd != null)
        {
            OnRefreshPVPMatchEnd(success, roleOpenID);
            return true;
        }
        return false;
    }


    /// <summary>
    /// This event is separate from RefreshPVPMatchEnd. Raising one does not reach the other's
    /// listeners.
    /// </summary>
    public void LocalPvpMatchEnd(bool success)
    {
        if (OnLocalPvpMatchEnd != null)
        {
            OnLocalPvpMatchEnd(success);
        }
    }

    /// <summary>
    /// score defaults to 0 and is forwarded with the other six values. As with honor above, an
    /// omitted score looks the same as a real 0.
    /// </summary>
    public bool RefreshPVPRibalHeroInfo(E_JOB_TYPE job, string heroName, int heroLevel, int force, int winsession, int losesession, int score = 0)
    {
        if (OnRefreshPVPRivalHeroInfo != null)
        {
            OnRefreshPVPRivalHeroInfo(job, heroName, heroLevel, force, winsession, losesession, score);
            return true;
        }
        return false;
    }

    /// <summary>
    /// Takes the same parameters as RefreshPVPRibalHeroInfo but invokes
    /// OnRefreshLocalPvpRivalHeroInfo and returns void, so the caller learns nothing about
    /// listeners.
    /// </summary>
    public void RefreshLocalPvpRivalHeroInfo(E_JOB_TYPE job, string heroName, int heroLevel, int force, int winsession, int losesession, int score = 0)
    {
        if (OnRefreshLocalPvpRivalHeroInfo != null)
            OnRefreshLocalPvpRivalHeroInfo(job, heroName, heroLevel, force, winsession, losesession, score);
    }

    public void RefreshLocalPvpSelfInfo(int winCount, int leftCount)
    {
        if (OnRefreshLocalPvpSelfInfo != null)
            OnRefreshLocalPvpSelfInfo(winCount, leftCount);
    }


    /// <summary>
    /// dataList goes by reference. An empty or null list reaches OnShowLocalPvpRankData without any
    /// check here.
    /// </summary>
    public void ShowLocalPvpRankData(List<LocalPvpRankDataST> dataList)
    {
        if (OnShowLocalPvpRankData != null)
            OnShowLocalPvpRankData(dataList);
    }


    /// <summary>
    /// idx is not bounds-checked here. A listener that uses it to index its own rows must validate
    /// it itself.
    /// </summary>
    public void SetLocalPvpRankEquipInfo(int idx,UIItem[] equipments, int guardianType, int wingType)
    {
        if (OnSetLocalPvpRankEquipInfo != null)
            OnSetLocalPvpRankEquipInfo(idx, equipments, guardianType, wingType);
    }

    /// <summary>
    /// scale and pos are Vector3 structs, so the listener receives copies. lifetime is 2.0f when
    /// the caller leaves it out.
    /// </summary>
    public bool PlayPvpuiFvx(string fxname, Vector3 scale, Vector3 pos, float lifetime = 2.0f)
    {
        if (OnPlayPvpuiFvx != null)
        {
            OnPlayPvpuiFvx(fxname, scale, pos, lifetime);
            return true;
        }
        return false;
    }

    // 成就
    public bool RefreshAchievementList(AchievementItem[] items)
    {
        // Sends the whole items array in one call. RefreshAchievementitem below sends one item
        // with its index for a partial update.
        if (OnRefreshAchievementList != null)
        {
            OnRefreshAchievementList(items);
            return true;
        }
        return false;
    }

    /// <summary>
    /// index is forwarded without a bounds check, so an out-of-range value reaches
    /// OnRefreshAchievementitem unchanged.
    /// </summary>
    public bool RefreshAchievementitem(AchievementItem item, int index)
    {
        if (OnRefreshAchievementitem != null)
        {
            OnRefreshAchievementitem(item, index);
            return true;
        }
        return false;
    }

    /// <summary>
    /// If OnNoticeACPopup has no subscriber at this moment, the popup notice for this item is lost.
    /// </summary>
    public void NoticeACPopup(AchievementItem item)
    {
        if (OnNoticeACPopup != null)
        {
            OnNoticeACPopup(item);
        }
    }

    /// <summary>
    /// Carries no data. Listeners get only the signal and must work out the red-point state
    /// themselves.
    /// </summary>
    public void SetMayaRedPointTipReq()
    {
        if (OnSetMayaRedPointTipReq != null)
        {
            OnSetMayaRedPointTipReq();
        }
    }

    //在线奖励
    public void    RefreshOnlineTime(int stage, int remtime)
    {
        // stage and remtime are ints forwarded unchanged. A zero or negative remtime is not
        // treated specially here.
        if (OnRefreshOnlineTime != null)
        {
            OnRefreshOnlineTime(stage, remtime);
        }
    }

    public void         GetOnliineRewardsRst(int nErrorCode, int step, int lefttime) 
    {
        // nErrorCode arrives together with step and lefttime in the same call, so a listener can
        // check it before using the other two values.
        if (OnGetOnlineRewardsRst != null)
        {
            OnGetOnlineRewardsRst(nErrorCode, step, lefttime);
        }
    }

    //GainItemDispNoti

    public void GainItemDispNoti(int gainReson, ushort itemNum, ItemNotiInfo[] gainedItems)
    {
        // itemNum is a ushort passed separately from gainedItems. Nothing here checks that it
        // matches the array's length.
        if(OnGainItemDispNoti != null)
        {
            OnGainItemDispNoti(gainReson, itemNum, gainedItems);
        }
    }

    //断线重连

    public void ReconnectedCallback()
    {
        // Invokes OnReconnnectedCallback, spelled with three n's. A reconnect listener must
        // subscribe to that exact field.
        if (OnReconnnectedCallback != null)
        {
            OnReconnnectedCallback();
        }
    }

    //地图loadMask
    /// <summary>
    /// show together with currentNumber/count lets a listener draw progress. A count of 0 is
    /// forwarded as-is, so any listener that divides by it must guard against that.
    /// </summary>
    public void ShowMapLoadingMask(int BigMapID, bool show, int currentNumber, int count)
    {
        if (OnShowMapLoadMask != null)
        {
            OnShowMapLoadMask(BigMapID, show, currentNumber, count);
        }
    }

    public void ShowTeamMatchLoadingMask(int index, bool show, int currentNumber, int count)
    {
        // Mirrors ShowMapLoadingMask for team-match loading, with index in place of BigMapID.
        // count is forwarded unchecked here as well.
        if (OnShowTeamMatchLoadMask != null)
        {
            OnShowTeamMatchLoadMask(index, show, currentNumber, count);
        }
    }

    //地图预读完成
    public void mapPreloadComplete()
    {
        if (OnMapPreloadComplete != null)
        {
            // Carries no data, so listeners learn that preloading finished but not which map it
            // was for.
            OnMapPreloadComplete();
        }
    }

    // 神魔塔
    public void SetDevilSquareForMainUIData(string des, int time)
    {
        if (OnDevilSquareForMainUIDataDelegate != null)
        {
            // des and time reach the listener together. time is an int and is not converted or
            // clamped here.
            OnDevilSquareForMainUIDataDelegate(des, time);
        }
    }

    public void SetDevilSquareAddChallengeTime(int time)
    {
        if (OnDevilSquareAddChallengeTime != null)
        {
            OnDevilSquareAddChallengeTime(time);
        }
    }
	// 技能小地图
	public void SkillNewbieUIinit(E_JOB_TYPE type)
	{
		// Braces are left off, but the behaviour matches the other raisers: OnSkillNewbieUIinit is
		// invoked only when it is non-null.
		if(OnSkillNewbieUIinit != null)
			OnSkillNewbieUIinit(type);
	}

	public void UpdateSkillNewbieUI()
	{
		if(OnUpdateSkillNewbieUI != null)
		{
			OnUpdateSkillNewbieUI();
		}
	}

    public void LevelUpCallBack()
    {
        if (OnLevelUpCallBack != null)
        {
            // Carries no level number. Listeners that need the new level must get it elsewhere.
            OnLevelUpCallBack();
        }
    }

    //矿洞通知消息
    /// <summary>
    /// Both dictionaries are passed by reference. If the caller reuses or clears them after this
    /// returns, any listener that stored them will see those changes.
    /// </summary>
    public void RefreshMineUIInfo(CurMineStatus status, int mineid, int goldcount, int expcount, int outgoldcount, int outexpcount, 
        Dictionary<int, int> inbagrewar, Dictionary<int, int> outbagrewar, ulong startTime, int bufftime)
    {
        if (OnRefreshMineUIInfo != null)
        {
            // All ten values are delivered in one invocation, so a listener sees status, counts,
            // rewards and timing from the same call rather than in pieces.
            OnRefreshMineUIInfo(status, mineid, goldcount, expcount, outgoldcount, outexpcount, inbagrewar, outbagrewar, startTime, bufftime);
        }
    }

    public void GetMineRankCallBack()
    {
        if (OnGetMineRankCallBack != null)
        {
            OnGetMineRankCallBack();
        }
    }

    //更新红点提示
    public void RefreshMineRedTip()
    {
        // Carries no state. Any listener on OnRefreshMineRedTip decides for itself whether the tip
        // should show.
        if(OnRefreshMineRedTip != null)
        {
            OnRefreshMineRedTip();
        }
    }
    //城堡

    public void RefreshCastleInfe(int challengnum, int maxchallengnum, uint maxScore)
    {
        if(OnRefreshCastleInfe != null)
        {
            // challengnum, maxchallengnum and maxScore are forwarded as given. Nothing here checks
            // that challengnum stays within maxchallengnum.
            OnRefreshCastleInfe(challengnum, maxchallengnum, maxScore);
        }
    }
    //血色城堡

    public void RefreshBloodCastleStartMatch(System.Action action)
    {
        if (OnRefreshBloodCastleStartMatch != null)
        {
            // action is handed to the listener and is never called by this method. With no
            // subscriber it is dropped and never runs.
            OnRefreshBloodCastleStartMatch(action);
        }
    }


    public void RefreshBloodyCastleMatchResult(int count, BloodyCastleMatchPlayerInfo[] playerinfo, bool isFinal, int Counttime)
    {
        if (OnRefreshBloodyCastleMatchResult != null)
        {
            // count and playerinfo are separate arguments, and count is not checked against
            // playerinfo.Length. isFinal and Counttime go along unchanged.
            OnRefreshBloodyCastleMatchResult(count, playerinfo, isFinal, Counttime);
        }
    }

    public void RefreshBloodCastleCanceMatch()
    {
        if (OnRefreshBloodCastleCanceMatch != null)
        {
            OnRefreshBloodCastleCanceMatch();
        }
    }

    

    public void BloodLevelTimeCountDown(uint leftTime, EventDelegate.Callback cantelbtncallback)
    {
        if (OnBloodLevelTimeCountDown != null)
        {
            // cantelbtncallback is passed along without being invoked, the same as the action in
            // RefreshBloodCastleStartMatch. leftTime is a uint, so it cannot be negative.
            OnBloodLevelTimeCountDown(leftTime, cantelbtncallback);
        }
    }

    public void BloodTimePause(bool pause)
    {
        if (OnBloodTimePause != null)
        {
            // pause is forwarded as-is. Sending the same value twice reaches the listener twice,
            // because nothing here tracks the previous state.
            OnBloodTimePause(pause);
        }
    }

    public void BloodupdateAddAcquaredExp(int AllExp, int LevelMonstersExpSum)
    {
        if (OnBloodupdateAddAcquaredExp != null)
        {
            // AllExp and LevelMonstersExpSum are both int, so swapping them at a call site
            // compiles.
            OnBloodupdateAddAcquaredExp(AllExp, LevelMonstersExpSum);
        }
    }

    public void showBloodCastleLevelstate(string msg, bool isover)
    {
        if (OnshowBloodCastleLevelstate != null)
        {
            OnshowBloodCastleLevelstate(msg, isover);
        }
    }

    public void BloodyCastleCoffinHurtN01(BloodyCastleCoffinHurtInfo info)
    {
        if (OnBloodyCastleCoffinHurtN01 != null)
        {
            OnBloodyCastleCoffinHurtN01(info);
        }
    }

    public void BloodyCastleRewardD(int[] monstercount, int exp, int gradeexp, int gradenum, int tuincount, int grades, uint[] exps, uint[] golds, uint[] items, uint[] itemNums, uint[] flipCardIndices)
    {
        if (OnBloodyCastleReward != null)
        {
            // Eleven arguments, including five uint arrays, go through in a single call. This
            // method does not check any of their lengths against each other or against gradenum.
            OnBloodyCastleReward(monstercount, exp, gradeexp, gradenum, tuincount, grades, exps, golds, items, itemNums, flipCardIndices);
        }
    }

    public void BloodyCastleMonsterDie(Vector3 pos)
    {
        if (OnBloodyCastleMonsterDie != null)
        {
            // pos is a Vector3 struct, so the listener gets its own copy of the position.
            OnBloodyCastleMonsterDie(pos);
        }
    }

    public void RegisterSkillLock(MainBattleUI.E_SkillSlotID slotID, int skillID, int unlockLevel)
    {
        if (OnRegisterSkillLock != null)
        {
            // slotID is a MainBattleUI.E_SkillSlotID. skillID and unlockLevel are forwarded
            // unchanged and are not validated here.
            OnRegisterSkillLock(slotID, skillID, unlockLevel);
        }
    }

    //红点提示比如福利的红点暂时提示
    public void PopupRedTip(bool bShow)
    {
        if(null != OnPopupRedTip)
        {
            // The null != OnPopupRedTip check is written the other way round but behaves the same
            // as the other null checks.
            OnPopupRedTip(bShow);
        }
    }

    /*****腾讯sdk*****/
    //获取腾讯平台好友信息
    /// <summary>
    /// The Tencent friend data and login type are forwarded together. The listener decides how to
    /// handle each login type.
    /// </summary>
    public void SetOnTencetFriendsInfo(EasyTouchTencentData res, SDKManager_Tencent.LoginTpye type)
    {
        if (OnTencetFriendsInfoDelegate != null)
            OnTencetFriendsInfoDelegate(res, type);
    }
    //获取游戏服务器好友信息
    public void SetGameFriendsInfo(List<FriendListItem> info)
    {
        // info goes by reference. A listener that keeps it sees any later edits the caller makes
        // to the list.
        if (OnGameFriendsInfoDelegate != null)
            OnGameFriendsInfoDelegate(info);
    }
    //游戏内好友邀请
    public void SetGameInviteReq(List<FriendInviteListItem> info)
    {
        if (OnGameInviteReqDelegate != null)
            OnGameInviteReqDelegate(info);
    }
    //查看好友装备
    public void SetGoodFriendEquip(RemotePlayerInfo info, UIItem[] equipments, RemotePlayerArtifactSignetList signetList)
    {
        // info, equipments and signetList arrive together, so a listener can build the whole
        // equipment view from one call.
        if (OnGoodFriendEquipDelegate != null)
            OnGoodFriendEquipDelegate(info, equipments, signetList); ;
    }
    //设置查看好友UI起始层级
    public void SetLookforEquipUIDepth(int depth)
    {
        if (OnLookforEquipUIDepthDelegate != null)
        {
            // depth is forwarded with no range check.
            OnLookforEquipUIDepthDelegate(depth);
        }
    }

    public void SetTencentRoleVipInfo(List<RoleVipLvData> data)
    {
        if (OnTencentRoleVipInfoDelegate != null)
        {
            OnTencentRoleVipInfoDelegate(data);
        }
    }

    public void SetGameFriendRcvInfo(FriendRecvAPInfo data)
    {
        if(OnGameFriendRcvInfoDelegate != null)
        {
            OnGameFriendRcvInfoDelegate(data);
        }
    }

    /******1V1******/
    public void SetOneVOneTimer(int leftTime)
    {
        if (OnSetOneVOneTimer != null)
        {
            // leftTime is an int and may arrive negative. No clamping happens before
            // OnSetOneVOneTimer receives it.
            OnSetOneVOneTimer(leftTime);
        }
    }

    public void SetOneVOneHeadInfo(E_ONEVONE_TYPE type, E_JOB_TYPE job, int level, string name, int force, ulong roleID)
    {
        if (OnSetOneVOneHeadInfo != null)
        {
            // Like every 1V1 raiser here, type comes first, so each listener is told which
            // E_ONEVONE_TYPE the update is for.
            OnSetOneVOneHeadInfo(type, job, level, name, force, roleID);
        }
    }

    public void RefreshOneVOneHpSlider(E_ONEVONE_TYPE type, int curHp, int maxHp)
    {
        if (OnRefreshOneVOneHpSlider != null)
        {
            // curHp and maxHp are forwarded raw. A listener computing a fill such as 300/1200 =
            // 0.25 must itself guard against a maxHp of 0.
            OnRefreshOneVOneHpSlider(type, curHp, maxHp);
        }
    }

    public void RefreshOneVOneMpSlider(E_ONEVONE_TYPE type, int curMp, int maxMp)
    {
        if (OnRefreshOneVOneMpSlider != null)
        {
            // Same contract as the HP slider. curMp and maxMp are unchecked, so a maxMp of 0 must
            // be handled by the listener.
            OnRefreshOneVOneMpSlider(type, curMp, maxMp);
        }
    }

    public void SwitchNextPet(E_ONEVONE_TYPE type, int curIndex)
    {
        if (OnSwitchNextPet != null)
        {
            // curIndex is not bounds-checked against the pet list that InitOneVOnePet supplied
            // earlier.
            OnSwitchNextPet(type, curIndex);
        }
    }

    public void InitOneVOnePet(E_ONEVONE_TYPE type, PetOneData[] petList)
    {
        if (OnInitOneVOnePet != null)
        {
            // petList goes by reference. A listener that stores it sees later changes to the
            // array's elements.
            OnInitOneVOnePet(type, petList);
        }
    }

    public void PetDieOneVOne(E_ONEVONE_TYPE type, int curIndex)
    {
        if(OnPetDieOneVOne != null)
        {
            OnPetDieOneVOne(type, curIndex);
        }
    }

    public void setGoldenHallThunderInfo(uint canUseThunderTimes, GoldenHallThunderDmgInfo[] thunderDmgInfo)
    {
        if (OnsetGoldenHallThunderInfoRst != null)
        {
            // canUseThunderTimes is a uint, and thunderDmgInfo is passed by reference with no null
            // or length check.
            OnsetGoldenHallThunderInfoRst(canUseThunderTimes, thunderDmgInfo);
        }
    }

    /*行会领地***************************************/
    //设置领地各种时间，以及解冻时间，pos起点 满足次数
    public bool RefreshCastleDate()
    {
        if (OnRefreshCastleDate != null)
        {
            // Carries no data. True only tells the caller that OnRefreshCastleDate had a
            // subscriber at the time of the call.
            OnRefreshCastleDate();
            return true;
        }
        return false;
    }

    //全局领地数据
    public bool GlobalCastleDateUpdate()
    {
        if (OnGlobalCastleDateUpdate != null)
        {
            // Same contract as RefreshCastleDate, using OnGlobalCastleDateUpdate.
            OnGlobalCastleDateUpdate();
            return true;
        }
        return false;
    }

    public void UnionManorFightCanPickAward(bool canPick, uint manorID)
    {
        if (OnUnionManorFightCanPickAward != null)
        {
            // canPick is paired with manorID, so a listener knows which manor the award state
            // applies to.
            OnUnionManorFightCanPickAward(canPick, manorID);
        }
    }

    public void UnionManorFightCountDownTimer(uint leftTime, MainUI.E_QUICK_ENTER_TYPE type)
    {
        if (OnUnionManorFightCountDownTimer != null)
        {
            // leftTime is a uint. type tells the listener which MainUI.E_QUICK_ENTER_TYPE the
            // countdown belongs to.
            OnUnionManorFightCountDownTimer(leftTime, type);
        }
    }

    public void OpenActivityRedPoint(bool bShow, bool bShow2)
    {
        if (OnOpenActivityRedPoint != null)
        {
            // bShow and bShow2 are both bool, so passing them in the wrong order still compiles.
            OnOpenActivityRedPoint(bShow, bShow2);
        }
    }

    public void CarnivalRedPoint(bool bShow, CarnivalSetType type)
    {
        if (OnCarnivalRedPoint != null)
        {
            // The flag goes to OnCarnivalRedPoint, not to OnShowCarnivalBtnInMainUI, even though
            // both take a bool with a CarnivalSetType.
            OnCarnivalRedPoint(bShow, type);
        }
    }

    public void ShowCarnivalBtnInMainUI(bool bShow, CarnivalSetType type)
    {
        if (OnShowCarnivalBtnInMainUI != null)
        {
            OnShowCarnivalBtnInMainUI(bShow, type);
        }
    }

    public void ShowBuyLimitBtnInMainUI(bool bShow)
    {
        if (OnShowBuyLimitBtnInMainUI != null)
        {
            OnShowBuyLimitBtnInMainUI(bShow);
        }
    }

    public void BuyLimitBtnOnClick()
    {
        if (OnBuyLimitBtnOnClick != null)
        {
            // Raises a click through this class, so any listener on OnBuyLimitBtnOnClick runs as
            // if it were reacting to the button itself.
            OnBuyLimitBtnOnClick();
        }
    }

    public void ActiveExFx(bool bShow)
    {
        if (OnActiveExFx != null)
        {
            // bShow is forwarded unchanged to OnActiveExFx.
            OnActiveExFx(bShow);
        }
    }

    //全局领地界面 显示战斗结果
    /// <summary>
    /// This returns whether a result screen was listening. A false return means the battle result
    /// was not shown anywhere.
    /// </summary>
    public bool GlobalCastleshowResult(bool isGuardSucceed, string guardUnionName, uint UnionID)
    {
        if (OnGlobalCastleshowResult != null)
        {
            OnGlobalCastleshowResult(isGuardSucceed, guardUnionName, UnionID);
            return true;
        }
        return false;
    }

    //领地boss,称号
    public bool ShowGoldenGuardMonsterName(Monster monster)
    {
        if (onShowGoldenGuardMonsterName != null)
        {
            // The field name starts with a lowercase on. monster is passed by reference without a
            // null check.
            onShowGoldenGuardMonsterName(monster);
            return true;
        }
        return false;
    }

    //全局领地界面 显示领地红点E提示
    public bool ShowGoldenCastleTip(bool visible)
    {
        if (OnGoldenCastleTip != null)
        {
            OnGoldenCastleTip(visible);
            return true;
        }
        return false;
    }

    //全局领地界面 
    /// <summary>
    /// Eight positional arguments include three bools and three ints of the same types, so a
    /// misordered call still compiles.
    /// </summary>
    public void OpenDungeonUI(bool isUnionOnwer, int selfUnionID, int ownerUnionID, string ownerUnionName, bool isInFighting, List<DungeonBossData> bossList, bool isUnionBoss, int selfUnionMoney)
    {
        if (OnOpenDungeonUI != null)
        {
            OnOpenDungeonUI(isUnionOnwer, selfUnionID, ownerUnionID, ownerUnionName, isInFighting, bossList, isUnionBoss, selfUnionMoney);
        }
    }

    //装备合成
    public void SetRefreshEquipCastUIInfo(List<EquipCastConfigForUI> weapon, List<EquipCastConfigForUI> defense, List<EquipCastConfigForUI> ring, string guideName)
    {
        if (OnRefreshEquipCastUIInfoDelegate != null)
            OnRefreshEquipCastUIInfoDelegate(weapon, defense, ring, guideName);
    }

    public void SetEquipCastSuccess(int region, int slot)
    {
        // region and slot are both int and are forwarded without validation.
        if (OnEquipCastSuccessDelegate != null)
            OnEquipCastSuccessDelegate(region, slot);
    }

    public void SetSaleLotteryEndTime(uint castEndTime)
    {
        // The value goes to OnEquipCastEndTimeDelegate, so that is the field a listener for this
        // method must subscribe to.
        if (OnEquipCastEndTimeDelegate != null)
            OnEquipCastEndTimeDelegate(castEndTime);
    }

    public void SetGoldStoreBasicData(bool canbe, uint u1, uint u2, uint u3, uint u4)
    {
        // u1 to u4 are four uints of the same type, so their order is fixed only by convention
        // between the caller and the listener.
        if (OnSetGoldStoreBasicDataDelegate != null)
            OnSetGoldStoreBasicDataDelegate(canbe, u1, u2, u3, u4);
    }
    public void SetGoldStoreLeftTimes(uint u1, uint u2, uint u3, uint u4, uint u5, uint u6, uint u7, uint u8)
    {
        // Eight uints of the same type are forwarded in order. A misordered call compiles, and
        // only the listener would notice.
        if (OnSetGoldStoreLeftTimesDelegate != null)
            OnSetGoldStoreLeftTimesDelegate(u1, u2, u3, u4, u5, u6, u7, u8);
    }

    public void SetGoldStoreSetIndex()
    {
        // Carries no index value. Listeners on OnGoldStoreSetIndexDelegate pick the index
        // themselves.
        if (OnGoldStoreSetIndexDelegate != null)
            OnGoldStoreSetIndexDelegate();
    }

    //支线任务
    public void GetBranchTaskRst(BranchTaskInfo rst)
    {
        // rst is passed by reference with no null check.
        if (OnGetBranchTaskRst != null)
            OnGetBranchTaskRst(rst);
    }

    public void PickBranchTaskRewardRst(int rst)
    {
        // rst is an int result forwarded as-is, and no success value is interpreted here.
        if (OnPickBranchTaskRewardRst != null)
            OnPickBranchTaskRewardRst(rst);
    }

    public void SetRoutineTaskProgressRst()
    {
        // Invokes OnSetRoutineTaskProgress with no data.
        if (OnSetRoutineTaskProgress != null)
            OnSetRoutineTaskProgress();
    }

    public void RefreshBuyLimitData(UIItem[] items, int percent, int newPrice, string priceUnit, int crystalCost)
    {
        // percent, newPrice and crystalCost are ints passed through as given. No price is computed
        // from percent here.
        if (OnRefreshBuyLimitData != null) OnRefreshBuyLimitData(items, percent, newPrice, priceUnit, crystalCost);
    }

    //开启抽奖界面
    public void OpenValueableBoxInfoRes(uint[] nextClickTime, ushort[] todayOpenTimes)
    {
        // The handler field is OnCGOpenValueableBoxInfoRes. nextClickTime and todayOpenTimes are
        // separate arrays whose lengths are not compared.
        if (OnCGOpenValueableBoxInfoRes != null) OnCGOpenValueableBoxInfoRes(nextClickTime, todayOpenTimes);
    }
    //抽到奖品
    public void GetValueableBoxRes(ItemInOpenValueableBoxReward[] itemlist)
    {
        // itemlist goes by reference, and an empty array reaches the listener unchanged.
        if (OnGetValueableBoxRes != null) OnGetValueableBoxRes(itemlist);
    }
    //通报广播
    public void OpenValueableBoxBroadcast(BroadcastInOpenValueableBox[] broadcastList)
    {
        if (OnOpenValueableBoxBroadcast != null) OnOpenValueableBoxBroadcast(broadcastList); 
    }



    //清仓抽奖
    public void ShowValueableBoxTip(bool value)
    {
        // value is forwarded unchanged to OnShowValueableBoxTip.
        if (OnShowValueableBoxTip != null) OnShowValueableBoxTip(value);
    }



    //清仓抽奖
    public void ClearingDrawSetData(ClearingDrawData data)
    {
        // data is forwarded by reference to OnClearingDrawSetData.
        if (OnClearingDrawSetData != null) OnClearingDrawSetData(data);
    }

    public void OpenEscortDartCarUI(bool open)
    {
        if (OnOpenEscortDartCarUI != null)
        {
            OnOpenEscortDartCarUI(open);
        }
    }

    public void GetSelfEscortInfoRst(uint curescortId, int currentprogress, int currentescortcount, int allescortcount, int currentcrystalcount, 
        int allcrystalcount, int currentplundercount, int allplundercount, bool progressreward, uint progressRewardId)
    {
        if(OnGetSelfEscortInfoRst != null)
        {
            // Ten values arrive in one call, several of them current/all pairs. Nothing here
            // checks that a current count stays within its all count.
            OnGetSelfEscortInfoRst(curescortId, currentprogress, currentescortcount, allescortcount, currentcrystalcount,
        allcrystalcount, currentplundercount, allplundercount, progressreward, progressRewardId);
        }
    }

    public void SelectEscortRst(uint escortid)
    {
        // escortid is a uint forwarded as given.
        if (OnSelectEscortRst != null) OnSelectEscortRst(escortid);
    }

    public void CancelSelectEscortRst()
    {
        if (OnCancelSelectEscortRst != null) OnCancelSelectEscortRst();
    }

    public void GetCanBePlunderListRst(Dictionary<ulong, CanBePlunderEscort> canBePlunderList)
    {
        // The dictionary is passed by reference. A listener that keeps it sees later additions or
        // removals made by the caller.
        if (OnGetCanBePlunderListRst != null) OnGetCanBePlunderListRst(canBePlunderList);
    }

    public void GetPlunderEscortInfoRst(GCGetPlunderEscortInfoRst data)
    {
        if (OnGetPlunderEscortInfoRst != null) OnGetPlunderEscortInfoRst(data);
    }

    public void EscortObjChangeNtf(float goblingsTotalHurt, float carrierTotalHurt)
    {
        // Both totals are floats and are forwarded without rounding.
        if (OnEscortObjChangeNtf != null) OnEscortObjChangeNtf(goblingsTotalHurt, carrierTotalHurt);
    }

    public void EscortResultNtf(int result, uint exp,uint gold)
    {
        // result is an int, while exp and gold are uints, so a reward cannot arrive negative.
        if (OnEscortResultNtf != null) OnEscortResultNtf(result, exp,gold);
    }

    public void StartEscortOrPlunderRst(bool isEscort)
    {
        // isEscort lets a single listener tell an escort start from a plunder start.
        if (OnStartEscortOrPlunderRst != null) OnStartEscortOrPlunderRst(isEscort);
    }

    public void PickEscortProgressRewardRst(uint progressId)
    {
        // progressId is a uint forwarded unchanged.
        if (OnPickEscortProgressRewardRst != null) OnPickEscortProgressRewardRst(progressId);
    }

    public void EscorPolicyshowResult(EscortResultType type, uint EscortID, string tagerRoleName, E_JOB_TYPE tagerRolejob, bool isLoot)
    {
        // Five arguments, including two role details about the other player, reach
        // OnEscorPolicyshowResult in one call.
        if (OnEscorPolicyshowResult != null)
            OnEscorPolicyshowResult(type, EscortID, tagerRoleName, tagerRolejob, isLoot);
    }

    public void showBoxRewardTip(bool show, int EboxIndex, Vector3 pos)
    {
        if (OnshowBoxRewardTip != null)
        {
            // pos is a Vector3 copied by value. EboxIndex is not bounds-checked here.
            OnshowBoxRewardTip(show, EboxIndex, pos);
        }
    }

    //MobileSupplication
    public void MobileSupplicationinfo(SupplicationInfo data)
    {
        if (OnMobileSupplicationinfo != null)
        {
            // data goes by reference to OnMobileSupplicationinfo.
            OnMobileSupplicationinfo(data);
        }
    }

    //MobileSupplicateResult
    /// <summary>
    /// The nine arguments come in groups: the main attribute (type, added, total), the extra
    /// attribute (type, added, total), then grade, count and progress.
    /// </summary>
    public void MobileSupplicateResult(int attrType, uint addAttr, uint totalAttr, int extraAttrType, uint addextraAttr, uint totalextraAttr,
        int currgrade, uint currcount, uint currgradeprogress)
    {
        if (OnMobileSupplicateResult != null)
        {
            OnMobileSupplicateResult(attrType, addAttr, totalAttr, extraAttrType, addextraAttr,
        totalextraAttr, currgrade, currcount, currgradeprogress);
        }
    }

    public void SetGoldTreeIsOpenDelegate(bool visible, bool tipEnable)
    {
        // visible and tipEnable are separate bools, so a listener can show the feature while
        // suppressing its tip, or the other way round.
        if (OnGoldTreeIsOpenDelegate != null) OnGoldTreeIsOpenDelegate(visible, tipEnable);
    }

    //升级按钮红点提示
    public void showlevelUpbtnRedTip(bool show)
    {
        if (OnshowlevelUpbtnRedTip != null)
        {
            // show goes only to OnshowlevelUpbtnRedTip. The rank-up tip below uses its own field.
            OnshowlevelUpbtnRedTip(show);
        }
    }

    //升阶按钮红点提示
    public void showRankUpbtnRedTip(bool show)
    {
        if (OnshowRankUpbtnRedTip != null)
        {
            OnshowRankUpbtnRedTip(show);
        }
    }

    public void OpenArtifactMainUI()
    {
        // Carries no data. Listeners on OnOpenArtifactMainUI decide what to open.
        if (OnOpenArtifactMainUI != null) OnOpenArtifactMainUI();
    }

    public void OpenArtifactShowUI(uint curArtifactID)
    {
        // curArtifactID is a uint forwarded unchanged.
        if (OnOpenArtifactShowUI != null) OnOpenArtifactShowUI(curArtifactID);
    }

    public void OpenArtifactRankUpUI()
    {
        if (OnOpenArtifactRankUpUI != null) OnOpenArtifactRankUpUI();
    }

    public void UISignetAddExpRst()
    {
        // The handler field is OnSignetAddExpRst, and no result value is passed.
        if (OnSignetAddExpRst != null) OnSignetAddExpRst();
    }

    public void UpdateArtifactsignetStruct()
    {
        // Carries no data. Listeners re-read the signet structure themselves.
        if (OnUpdateArtifactsignetStruct != null) OnUpdateArtifactsignetStruct();
    }

    public void UpdateCurSignetInfo(int type, UIItem[] items)
    {
        // Invokes OnUpdateCurSignetAndElementBagInfo. type and items go together, with items
        // passed by reference.
        if (OnUpdateCurSignetAndElementBagInfo != null) OnUpdateCurSignetAndElementBagInfo(type, items);
    }

    public void UpdateElementCells()
    {
        // Carries no data, only the signal to update element cells.
        if (OnUpdateElementCells != null) OnUpdateElementCells();
    }

    public void SpeedySweepRefreshData(LevelMap levelMap)
    {
        // levelMap is passed by reference without a null check.
        if (OnSpeedySweepRefreshData != null) OnSpeedySweepRefreshData(levelMap);
    }

    public void SerTransOpRst(int monsterindex, ETransOpType type)
    {
        // Invokes OnUITransOpRst. monsterindex is not bounds-checked, and type is the ETransOpType
        // that goes with it.
        if (OnUITransOpRst != null) OnUITransOpRst(monsterindex, type);
    }
}

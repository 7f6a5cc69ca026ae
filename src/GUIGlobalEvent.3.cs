using UnityEngine;
using System.Collections.Generic;

public partial class GUIGlobalEvent
{
    /// <summary>
    /// Holds a single multicast delegate per event. Because the field is public, "=" replaces every
    /// earlier subscriber while "+=" adds another, and any caller can also invoke or clear it
    /// directly without using the wrapper below.
    /// </summary>
    public System.Action<List<ReachLevelConfig>> OnSetReachLevelInfoDelegate;

    /// <summary>
    /// Returns true only when at least one listener was attached at call time. A false result means
    /// the data went nowhere, since this hub neither queues nor caches values for screens that
    /// subscribe later.
    /// </summary>
    public bool SetReachLevelInfo(List<ReachLevelConfig> configData)
    {
        // The null check is required because invoking a null delegate throws
        // NullReferenceException. Each wrapper here reads the field twice, once to test and once
        // to call, so this relies on subscribers being added and removed on the same (Unity main)
        // thread.
        if (OnSetReachLevelInfoDelegate != null)
        {
            // A multicast delegate runs its listeners in the order they subscribed. If one of them
            // throws, the later ones are skipped and the exception reaches the caller, so no true
            // is returned.
            OnSetReachLevelInfoDelegate(configData);
            return true;
        }
        return false;
    }


    public System.Action<List<DailyMissionActionPoint>> OnSetDailyMissionActionPointDelegate;

    public bool SetDailyMissionActionPoint(List<DailyMissionActionPoint> data)
    {
        if (OnSetDailyMissionActionPointDelegate != null)
        {
            OnSetDailyMissionActionPointDelegate(data);
            return true;
        }
        return false;
    }


    public System.Action<EDailyMsToggle, int> OnSetDailyMissionInnerTipsDelegate;

    public bool SetDailyMissionInnerTips(EDailyMsToggle type, int num)
    {
        if (OnSetDailyMissionInnerTipsDelegate != null)
        {
            OnSetDailyMissionInnerTipsDelegate(type, num);
            return true;
        }
        return false;
    }


    public System.Action<List<ReachFightNumConfig>> OnDailyMissionReachFightNumDelegate;

    /// <summary>
    /// Unlike the bool-returning wrappers, this one gives the caller no way to tell whether any
    /// screen received the data.
    /// </summary>
    public void SetDailyMissionReachFightNum(List<ReachFightNumConfig> data)
    {
        if (OnDailyMissionReachFightNumDelegate != null)
        {
            OnDailyMissionReachFightNumDelegate(data);
        }
    }


    public System.Action<List<ReachTowerConfig>, uint> OnDailyMissionReachTowerDelegate;

    /// <summary>
    /// towerNum is passed through unchanged as a uint alongside the config list, and no range check
    /// is made here.
    /// </summary>
    public void SetDailyMissionReachTower(List<ReachTowerConfig> data, uint towerNum)
    {
        if (OnDailyMissionReachTowerDelegate != null)
        {
            OnDailyMissionReachTowerDelegate(data, towerNum);
        }
    }

    public System.Action<bool> OnGemMosaicTipDelegate;

    public bool SetGemMosaicTip(bool visible)
    {
        if (OnGemMosaicTipDelegate != null)
        {
            OnGemMosaicTipDelegate(visible);
            return true;
        }
        return false;
    }

    public System.Action<bool> OnAchievementTipDelegate;

    public bool SetAchievementTip(bool visible)
    {
        if (OnAchievementTipDelegate != null)
        {
            OnAchievementTipDelegate(visible);
            return true;
        }
        return false;
    }

    public System.Action<float> OnSetQTELeftTimeDelegate;

    /// <summary>
    /// time is forwarded as given. Negative or NaN values reach the listener untouched.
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


    public System.Action<uint, string, int, int> OnActionPointUIInitDelegate;

    /// <summary>
    /// The four values are forwarded in this exact order, and the delegate type fixes them
    /// positionally. Swapping cost and addAp, which are both int, would still compile and would
    /// silently mislabel the UI.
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

    public System.Action<int, int> OnActionPointUIRecoverDelegate;

    public bool SetActionPointUIRecover(int next, int all)
    {
        if (OnActionPointUIRecoverDelegate != null)
        {
            OnActionPointUIRecoverDelegate(next, all);
            return true;
        }
        return false;
    }


    public System.Action<SignDailySys, List<SignSysConfig>> OnSetSignUIInfoDelegate;

    public bool SetSignUIInfo(SignDailySys data, List<SignSysConfig> configData)
    {
        if (OnSetSignUIInfoDelegate != null)
        {
            OnSetSignUIInfoDelegate(data, configData);
            return true;
        }
        return false;
    }

    public System.Action<bool> OnSignSysTipDelegate;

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
    /// OnWingPreviewPropertyDelegate is declared in another part of this partial class. The
    /// contents and values arrays are passed as they are, with no length match enforced here.
    /// </summary>
    public void SetWingPreviewPropertyDes(string title, string[] contents, float[] values)
    {
        if (OnWingPreviewPropertyDelegate != null)
        {
            OnWingPreviewPropertyDelegate(title, contents, values);
        }
    }


    public System.Action<double> OnWingPreviewCooldownDelegate;

    public void SetWingPreviewCoolDown(double time)
    {
        if (OnWingPreviewCooldownDelegate != null)
        {
            OnWingPreviewCooldownDelegate(time);
        }
    }

    public System.Action<bool> OnTotalTipDelegate;

    /// <summary>
    /// Each red-dot setter only reports delivery. It never remembers the last visible state, so a
    /// screen that subscribes afterwards must rebuild its own state.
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
    public System.Action<bool> OnPetTotalTipDelegate;

    public bool SetPetTotalTip(bool visible)
    {
        if (OnPetTotalTipDelegate != null)
        {
            OnPetTotalTipDelegate(visible);
            return true;
        }
        return false;
    }

    public System.Action<bool> OnPetPieceTipDelegate;
    public bool SetPetPieceTip(bool visible)
    {
        if (OnPetPieceTipDelegate != null)
        {
            OnPetPieceTipDelegate(visible);
            return true;
        }
        return false;
    }

    public System.Action<bool> OnPetSkillTipDelegate;

    public bool SetPetSkillTip(bool visible)
    {
        if (OnPetSkillTipDelegate != null)
        {
            OnPetSkillTipDelegate(visible);
            return true;
        }
        return false;
    }

    public System.Action<bool> OnPetUpgradeTipDelegate;

    public bool SetPetUpgradeTip(bool visible)
    {
        if (OnPetUpgradeTipDelegate != null)
        {
            OnPetUpgradeTipDelegate(visible);
            return true;
        }
        return false;
    }

    public System.Action<bool> OnPetCanActiveTipOrEvolution;

    public void PetCanActiveTipOrEvolution(bool visible) {
        if(OnPetCanActiveTipOrEvolution != null)
        {
            OnPetCanActiveTipOrEvolution(visible);
        }
    }



    public System.Action<string , string, UIItem[], RewarType> OnRefreshPVPPrizes;

    /// <summary>
    /// Arrays and other reference arguments are handed to listeners by reference, so a listener
    /// that mutates items changes the caller's array too.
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

    public System.Action<PvpRankInfoEle[]> OnRefreshPVPRanksDelegate;

    public bool SetRefreshPVPRanks(PvpRankInfoEle[] ranks)
    {
        if (OnRefreshPVPRanksDelegate != null)
        {
            OnRefreshPVPRanksDelegate(ranks);
            return true;
        }
        return false;
    }


    public System.Action<int, int> OnRefreshPVPClearingTime;

    public bool RefreshPVPClearingTime(int type, int clearingtime)
    {
        if (OnRefreshPVPClearingTime != null)
        {
            OnRefreshPVPClearingTime(type, clearingtime);
            return true;
        }
        return false;
    }

    public System.Action<int, int, int, int, int, int, int, int> OnRefreshPVPArenaInfo;
    /// <summary>
    /// honor defaults to 0, so callers that omit it still raise the event with 0, not with the
    /// previous honor value.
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

    public System.Action OnRefreshPVPStartMatch;
    public bool RefreshPVPStartMatch()
    {
        if (OnRefreshPVPStartMatch != null)
        {
            OnRefreshPVPStartMatch();
            return true;
        }
        return false;
    }

    public System.Action OnRefreshPVPCancelRivalMatch;
    public void RefreshPVPCancelMatch()
    {
        if (OnRefreshPVPCancelRivalMatch != null)
        {
            OnRefreshPVPCancelRivalMatch();
        }
    }

    public System.Action<bool, string> OnRefreshPVPMatchEnd;
    /// <summary>
    /// roleOpenID defaults to null, and listeners receive that null, for example on a failed match.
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

    public System.Action<bool> OnLocalPvpMatchEnd;

    /// <summary>
    /// This is the local counterpart of RefreshPVPMatchEnd. It carries only the success flag and
    /// reports nothing back.
    /// </summary>
    public void LocalPvpMatchEnd(bool success)
    {
        if (OnLocalPvpMatchEnd != null)
        {
            OnLocalPvpMatchEnd(success);
        }
    }

    public System.Action<E_JOB_TYPE, string, int, int, int, int, int> OnRefreshPVPRivalHeroInfo;
    /// <summary>
    /// score defaults to 0 when omitted, and listeners get 0 rather than an unknown marker.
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

    public System.Action<E_JOB_TYPE, string, int, int, int, int, int> OnRefreshLocalPvpRivalHeroInfo;
    public void RefreshLocalPvpRivalHeroInfo(E_JOB_TYPE job, string heroName, int heroLevel, int force, int winsession, int losesession, int score = 0)
    {
        if (OnRefreshLocalPvpRivalHeroInfo != null)
            OnRefreshLocalPvpRivalHeroInfo(job, heroName, heroLevel, force, winsession, losesession, score);
    }

    public System.Action<int, int> OnRefreshLocalPvpSelfInfo;
    public void RefreshLocalPvpSelfInfo(int winCount, int leftCount)
    {
        if (OnRefreshLocalPvpSelfInfo != null)
            OnRefreshLocalPvpSelfInfo(winCount, leftCount);
    }

    public System.Action<List<LocalPvpRankDataST>> OnShowLocalPvpRankData;

    public void ShowLocalPvpRankData(List<LocalPvpRankDataST> dataList)
    {
        if (OnShowLocalPvpRankData != null)
            OnShowLocalPvpRankData(dataList);
    }

    public System.Action<int, UIItem[], int, int> OnSetLocalPvpRankEquipInfo;

    public void SetLocalPvpRankEquipInfo(int idx,UIItem[] equipments, int guardianType, int wingType)
    {
        if (OnSetLocalPvpRankEquipInfo != null)
            OnSetLocalPvpRankEquipInfo(idx, equipments, guardianType, wingType);
    }

    public System.Action<string, Vector3, Vector3, float> OnPlayPvpuiFvx;
    /// <summary>
    /// lifetime defaults to 2.0f. The fxname, scale and pos values are all forwarded without being
    /// checked.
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
    public System.Action<AchievementItem[]> OnRefreshAchievementList;
    public bool RefreshAchievementList(AchievementItem[] items)
    {
        if (OnRefreshAchievementList != null)
        {
            OnRefreshAchievementList(items);
            return true;
        }
        return false;
    }

    public System.Action<AchievementItem, int> OnRefreshAchievementitem;
    public bool RefreshAchievementitem(AchievementItem item, int index)
    {
        if (OnRefreshAchievementitem != null)
        {
            OnRefreshAchievementitem(item, index);
            return true;
        }
        return false;
    }

    public System.Action<AchievementItem> OnNoticeACPopup;
    public void NoticeACPopup(AchievementItem item)
    {
        if (OnNoticeACPopup != null)
        {
            OnNoticeACPopup(item);
        }
    }

    public System.Action OnSetMayaRedPointTipReq;
    public void SetMayaRedPointTipReq()
    {
        if (OnSetMayaRedPointTipReq != null)
        {
            OnSetMayaRedPointTipReq();
        }
    }

    //在线奖励
    public System.Action<int, int> OnRefreshOnlineTime;
    public void    RefreshOnlineTime(int stage, int remtime)
    {
        if (OnRefreshOnlineTime != null)
        {
            OnRefreshOnlineTime(stage, remtime);
        }
    }

    public System.Action<int,int,int> OnGetOnlineRewardsRst;
    /// <summary>
    /// nErrorCode is forwarded raw. Listeners decide how to read it, because no code-to-result
    /// mapping happens here.
    /// </summary>
    public void         GetOnliineRewardsRst(int nErrorCode, int step, int lefttime) 
    {
        if (OnGetOnlineRewardsRst != null)
        {
            OnGetOnlineRewardsRst(nErrorCode, step, lefttime);
        }
    }

    //GainItemDispNoti
    public System.Action<int, ushort, ItemNotiInfo[]> OnGainItemDispNoti;

    /// <summary>
    /// itemNum is a ushort, so it can hold 0 to 65535. It is passed independently of
    /// gainedItems.Length, and nothing here checks that the two agree.
    /// </summary>
    public void GainItemDispNoti(int gainReson, ushort itemNum, ItemNotiInfo[] gainedItems)
    {
        if(OnGainItemDispNoti != null)
        {
            OnGainItemDispNoti(gainReson, itemNum, gainedItems);
        }
    }

    //断线重连
    public System.Action OnReconnnectedCallback;

    /// <summary>
    /// Subscribers run synchronously inside this call, so a screen that rebuilds heavy state delays
    /// whatever code invoked the reconnect.
    /// </summary>
    public void ReconnectedCallback()
    {
        if (OnReconnnectedCallback != null)
        {
            OnReconnnectedCallback();
        }
    }

    //地图loadMask
    public System.Action<int, bool, int, int> OnShowMapLoadMask;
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

    public System.Action<int, bool, int, int> OnShowTeamMatchLoadMask;
    public void ShowTeamMatchLoadingMask(int index, bool show, int currentNumber, int count)
    {
        if (OnShowTeamMatchLoadMask != null)
        {
            OnShowTeamMatchLoadMask(index, show, currentNumber, count);
        }
    }

    //地图预读完成
    public System.Action OnMapPreloadComplete;
    public void mapPreloadComplete()
    {
        if (OnMapPreloadComplete != null)
        {
            OnMapPreloadComplete();
        }
    }

    // 神魔塔
    public void SetDevilSquareForMainUIData(string des, int time)
    {
        if (OnDevilSquareForMainUIDataDelegate != null)
        {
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

    public System.Action OnLevelUpCallBack;
    public void LevelUpCallBack()
    {
        if (OnLevelUpCallBack != null)
        {
            OnLevelUpCallBack();
        }
    }

    //矿洞通知消息
    public System.Action<CurMineStatus, int, int, int, int, int, Dictionary<int,int>, Dictionary<int, int>, ulong, int> OnRefreshMineUIInfo;
    /// <summary>
    /// Both dictionaries are passed by reference. If the caller reuses or clears them after this
    /// returns, any listener that stored them will see those changes.
    /// </summary>
    public void RefreshMineUIInfo(CurMineStatus status, int mineid, int goldcount, int expcount, int outgoldcount, int outexpcount, 
        Dictionary<int, int> inbagrewar, Dictionary<int, int> outbagrewar, ulong startTime, int bufftime)
    {
        if (OnRefreshMineUIInfo != null)
        {
            OnRefreshMineUIInfo(status, mineid, goldcount, expcount, outgoldcount, outexpcount, inbagrewar, outbagrewar, startTime, bufftime);
        }
    }

    public System.Action OnGetMineRankCallBack;
    public void GetMineRankCallBack()
    {
        if (OnGetMineRankCallBack != null)
        {
            OnGetMineRankCallBack();
        }
    }

    public System.Action OnRefreshMineRedTip;
    //更新红点提示
    public void RefreshMineRedTip()
    {
        if(OnRefreshMineRedTip != null)
        {
            OnRefreshMineRedTip();
        }
    }
    //城堡

    public System.Action<int, int, uint> OnRefreshCastleInfe;
    public void RefreshCastleInfe(int challengnum, int maxchallengnum, uint maxScore)
    {
        if(OnRefreshCastleInfe != null)
        {
            OnRefreshCastleInfe(challengnum, maxchallengnum, maxScore);
        }
    }
    //血色城堡
    public System.Action<System.Action> OnRefreshBloodCastleStartMatch;

    /// <summary>
    /// The action passed in goes to listeners, which decide whether and when to call it. If nobody
    /// is subscribed, it is dropped and never invoked.
    /// </summary>
    public void RefreshBloodCastleStartMatch(System.Action action)
    {
        if (OnRefreshBloodCastleStartMatch != null)
        {
            OnRefreshBloodCastleStartMatch(action);
        }
    }

    public System.Action<int, BloodyCastleMatchPlayerInfo[], bool , int> OnRefreshBloodyCastleMatchResult;

    public void RefreshBloodyCastleMatchResult(int count, BloodyCastleMatchPlayerInfo[] playerinfo, bool isFinal, int Counttime)
    {
        if (OnRefreshBloodyCastleMatchResult != null)
        {
            OnRefreshBloodyCastleMatchResult(count, playerinfo, isFinal, Counttime);
        }
    }

    public System.Action OnRefreshBloodCastleCanceMatch;
    public void RefreshBloodCastleCanceMatch()
    {
        if (OnRefreshBloodCastleCanceMatch != null)
        {
            OnRefreshBloodCastleCanceMatch();
        }
    }

    
    public System.Action<uint, EventDelegate.Callback> OnBloodLevelTimeCountDown;

    /// <summary>
    /// The NGUI EventDelegate.Callback behaves like the action above: without a listener it is
    /// never called.
    /// </summary>
    public void BloodLevelTimeCountDown(uint leftTime, EventDelegate.Callback cantelbtncallback)
    {
        if (OnBloodLevelTimeCountDown != null)
        {
            OnBloodLevelTimeCountDown(leftTime, cantelbtncallback);
        }
    }

    public System.Action<bool> OnBloodTimePause;
    public void BloodTimePause(bool pause)
    {
        if (OnBloodTimePause != null)
        {
            OnBloodTimePause(pause);
        }
    }

    public System.Action<int, int> OnBloodupdateAddAcquaredExp;
    public void BloodupdateAddAcquaredExp(int AllExp, int LevelMonstersExpSum)
    {
        if (OnBloodupdateAddAcquaredExp != null)
        {
            OnBloodupdateAddAcquaredExp(AllExp, LevelMonstersExpSum);
        }
    }

    public System.Action<string , bool> OnshowBloodCastleLevelstate;
    public void showBloodCastleLevelstate(string msg, bool isover)
    {
        if (OnshowBloodCastleLevelstate != null)
        {
            OnshowBloodCastleLevelstate(msg, isover);
        }
    }

    public System.Action<BloodyCastleCoffinHurtInfo> OnBloodyCastleCoffinHurtN01;
    public void BloodyCastleCoffinHurtN01(BloodyCastleCoffinHurtInfo info)
    {
        if (OnBloodyCastleCoffinHurtN01 != null)
        {
            OnBloodyCastleCoffinHurtN01(info);
        }
    }

    public System.Action<int[], int, int, int, int, int, uint[], uint[], uint[], uint[], uint[]> OnBloodyCastleReward;
    /// <summary>
    /// The five uint[] arrays are positional peers. Listeners presumably index them together, but
    /// nothing here checks that their lengths match.
    /// </summary>
    public void BloodyCastleRewardD(int[] monstercount, int exp, int gradeexp, int gradenum, int tuincount, int grades, uint[] exps, uint[] golds, uint[] items, uint[] itemNums, uint[] flipCardIndices)
    {
        if (OnBloodyCastleReward != null)
        {
            OnBloodyCastleReward(monstercount, exp, gradeexp, gradenum, tuincount, grades, exps, golds, items, itemNums, flipCardIndices);
        }
    }

    public System.Action<Vector3> OnBloodyCastleMonsterDie;
    public void BloodyCastleMonsterDie(Vector3 pos)
    {
        if (OnBloodyCastleMonsterDie != null)
        {
            OnBloodyCastleMonsterDie(pos);
        }
    }

    public System.Action<MainBattleUI.E_SkillSlotID, int, int> OnRegisterSkillLock;
    public void RegisterSkillLock(MainBattleUI.E_SkillSlotID slotID, int skillID, int unlockLevel)
    {
        if (OnRegisterSkillLock != null)
        {
            OnRegisterSkillLock(slotID, skillID, unlockLevel);
        }
    }

    //红点提示比如福利的红点暂时提示
    public System.Action<bool> OnPopupRedTip;
    public void PopupRedTip(bool bShow)
    {
        // The constant-first null comparison behaves the same as the other checks in this class.
        if(null != OnPopupRedTip)
        {
            OnPopupRedTip(bShow);
        }
    }

    /*****腾讯sdk*****/
    //获取腾讯平台好友信息
    public System.Action<EasyTouchTencentData, SDKManager_Tencent.LoginTpye> OnTencetFriendsInfoDelegate;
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
    public System.Action<List<FriendListItem>> OnGameFriendsInfoDelegate;
    public void SetGameFriendsInfo(List<FriendListItem> info)
    {
        if (OnGameFriendsInfoDelegate != null)
            OnGameFriendsInfoDelegate(info);
    }
    //游戏内好友邀请
    public System.Action<List<FriendInviteListItem>> OnGameInviteReqDelegate;
    public void SetGameInviteReq(List<FriendInviteListItem> info)
    {
        if (OnGameInviteReqDelegate != null)
            OnGameInviteReqDelegate(info);
    }
    //查看好友装备
    public System.Action <RemotePlayerInfo, UIItem[], RemotePlayerArtifactSignetList> OnGoodFriendEquipDelegate;
    public void SetGoodFriendEquip(RemotePlayerInfo info, UIItem[] equipments, RemotePlayerArtifactSignetList signetList)
    {
        if (OnGoodFriendEquipDelegate != null)
            OnGoodFriendEquipDelegate(info, equipments, signetList); ;
    }
    //设置查看好友UI起始层级
    public System.Action<int> OnLookforEquipUIDepthDelegate;
    public void SetLookforEquipUIDepth(int depth)
    {
        if (OnLookforEquipUIDepthDelegate != null)
        {
            OnLookforEquipUIDepthDelegate(depth);
        }
    }

    public System.Action<List<RoleVipLvData>> OnTencentRoleVipInfoDelegate;
    public void SetTencentRoleVipInfo(List<RoleVipLvData> data)
    {
        if (OnTencentRoleVipInfoDelegate != null)
        {
            OnTencentRoleVipInfoDelegate(data);
        }
    }

    public System.Action<FriendRecvAPInfo> OnGameFriendRcvInfoDelegate;
    public void SetGameFriendRcvInfo(FriendRecvAPInfo data)
    {
        if(OnGameFriendRcvInfoDelegate != null)
        {
            OnGameFriendRcvInfoDelegate(data);
        }
    }

    /******1V1******/
    public System.Action<int> OnSetOneVOneTimer;
    public void SetOneVOneTimer(int leftTime)
    {
        if (OnSetOneVOneTimer != null)
        {
            OnSetOneVOneTimer(leftTime);
        }
    }

    public System.Action<E_ONEVONE_TYPE, E_JOB_TYPE, int, string, int, ulong> OnSetOneVOneHeadInfo;
    public void SetOneVOneHeadInfo(E_ONEVONE_TYPE type, E_JOB_TYPE job, int level, string name, int force, ulong roleID)
    {
        if (OnSetOneVOneHeadInfo != null)
        {
            OnSetOneVOneHeadInfo(type, job, level, name, force, roleID);
        }
    }

    public System.Action<E_ONEVONE_TYPE, int, int> OnRefreshOneVOneHpSlider;
    public void RefreshOneVOneHpSlider(E_ONEVONE_TYPE type, int curHp, int maxHp)
    {
        if (OnRefreshOneVOneHpSlider != null)
        {
            OnRefreshOneVOneHpSlider(type, curHp, maxHp);
        }
    }

    public System.Action<E_ONEVONE_TYPE, int, int> OnRefreshOneVOneMpSlider;
    public void RefreshOneVOneMpSlider(E_ONEVONE_TYPE type, int curMp, int maxMp)
    {
        if (OnRefreshOneVOneMpSlider != null)
        {
            OnRefreshOneVOneMpSlider(type, curMp, maxMp);
        }
    }

    public System.Action<E_ONEVONE_TYPE, int> OnSwitchNextPet;
    public void SwitchNextPet(E_ONEVONE_TYPE type, int curIndex)
    {
        if (OnSwitchNextPet != null)
        {
            OnSwitchNextPet(type, curIndex);
        }
    }

    public System.Action<E_ONEVONE_TYPE, PetOneData[]> OnInitOneVOnePet;
    public void InitOneVOnePet(E_ONEVONE_TYPE type, PetOneData[] petList)
    {
        if (OnInitOneVOnePet != null)
        {
            OnInitOneVOnePet(type, petList);
        }
    }

    public System.Action<E_ONEVONE_TYPE, int> OnPetDieOneVOne;
    public void PetDieOneVOne(E_ONEVONE_TYPE type, int curIndex)
    {
        if(OnPetDieOneVOne != null)
        {
            OnPetDieOneVOne(type, curIndex);
        }
    }

    public System.Action<uint, GoldenHallThunderDmgInfo[]> OnsetGoldenHallThunderInfoRst;
    public void setGoldenHallThunderInfo(uint canUseThunderTimes, GoldenHallThunderDmgInfo[] thunderDmgInfo)
    {
        if (OnsetGoldenHallThunderInfoRst != null)
        {
            OnsetGoldenHallThunderInfoRst(canUseThunderTimes, thunderDmgInfo);
        }
    }

    /*行会领地***************************************/
    //设置领地各种时间，以及解冻时间，pos起点 满足次数
    public System.Action OnRefreshCastleDate;
    public bool RefreshCastleDate()
    {
        if (OnRefreshCastleDate != null)
        {
            OnRefreshCastleDate();
            return true;
        }
        return false;
    }

    //全局领地数据
    public System.Action OnGlobalCastleDateUpdate;
    public bool GlobalCastleDateUpdate()
    {
        if (OnGlobalCastleDateUpdate != null)
        {
            OnGlobalCastleDateUpdate();
            return true;
        }
        return false;
    }

    /// <summary>
    /// This method and the wrappers below it up to ActiveExFx fire delegates declared in another
    /// part of this partial class.
    /// </summary>
    public void UnionManorFightCanPickAward(bool canPick, uint manorID)
    {
        if (OnUnionManorFightCanPickAward != null)
        {
            OnUnionManorFightCanPickAward(canPick, manorID);
        }
    }

    public void UnionManorFightCountDownTimer(uint leftTime, MainUI.E_QUICK_ENTER_TYPE type)
    {
        if (OnUnionManorFightCountDownTimer != null)
        {
            OnUnionManorFightCountDownTimer(leftTime, type);
        }
    }

    public void OpenActivityRedPoint(bool bShow, bool bShow2)
    {
        if (OnOpenActivityRedPoint != null)
        {
            OnOpenActivityRedPoint(bShow, bShow2);
        }
    }

    public void CarnivalRedPoint(bool bShow, CarnivalSetType type)
    {
        if (OnCarnivalRedPoint != null)
        {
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
            OnBuyLimitBtnOnClick();
        }
    }

    public void ActiveExFx(bool bShow)
    {
        if (OnActiveExFx != null)
        {
            OnActiveExFx(bShow);
        }
    }

    //全局领地界面 显示战斗结果
    public System.Action<bool, string, uint> OnGlobalCastleshowResult;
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
    public System.Action<Monster> onShowGoldenGuardMonsterName;
    public bool ShowGoldenGuardMonsterName(Monster monster)
    {
        if (onShowGoldenGuardMonsterName != null)
        {
            onShowGoldenGuardMonsterName(monster);
            return true;
        }
        return false;
    }

    //全局领地界面 显示领地红点E提示
    public System.Action<bool> OnGoldenCastleTip;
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
    public System.Action<bool, int, int, string, bool, List<DungeonBossData>, bool, int> OnOpenDungeonUI;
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
    public System.Action<List<EquipCastConfigForUI>, List<EquipCastConfigForUI>, List<EquipCastConfigForUI>, string> OnRefreshEquipCastUIInfoDelegate;
    public void SetRefreshEquipCastUIInfo(List<EquipCastConfigForUI> weapon, List<EquipCastConfigForUI> defense, List<EquipCastConfigForUI> ring, string guideName)
    {
        if (OnRefreshEquipCastUIInfoDelegate != null)
            OnRefreshEquipCastUIInfoDelegate(weapon, defense, ring, guideName);
    }

    public System.Action<int, int> OnEquipCastSuccessDelegate;
    public void SetEquipCastSuccess(int region, int slot)
    {
        if (OnEquipCastSuccessDelegate != null)
            OnEquipCastSuccessDelegate(region, slot);
    }

    public System.Action<uint> OnEquipCastEndTimeDelegate;
    /// <summary>
    /// The method name and the delegate name refer to different features. It fires
    /// OnEquipCastEndTimeDelegate, which is what any subscriber must attach to.
    /// </summary>
    public void SetSaleLotteryEndTime(uint castEndTime)
    {
        if (OnEquipCastEndTimeDelegate != null)
            OnEquipCastEndTimeDelegate(castEndTime);
    }

    public System.Action<bool, uint, uint, uint, uint> OnSetGoldStoreBasicDataDelegate;
    public void SetGoldStoreBasicData(bool canbe, uint u1, uint u2, uint u3, uint u4)
    {
        if (OnSetGoldStoreBasicDataDelegate != null)
            OnSetGoldStoreBasicDataDelegate(canbe, u1, u2, u3, u4);
    }
    public System.Action<uint, uint, uint, uint, uint, uint, uint, uint> OnSetGoldStoreLeftTimesDelegate;
    /// <summary>
    /// The eight uints are anonymous counts and keep meaning only through position, so both sides
    /// must agree on the order.
    /// </summary>
    public void SetGoldStoreLeftTimes(uint u1, uint u2, uint u3, uint u4, uint u5, uint u6, uint u7, uint u8)
    {
        if (OnSetGoldStoreLeftTimesDelegate != null)
            OnSetGoldStoreLeftTimesDelegate(u1, u2, u3, u4, u5, u6, u7, u8);
    }

    public System.Action OnGoldStoreSetIndexDelegate;
    public void SetGoldStoreSetIndex()
    {
        if (OnGoldStoreSetIndexDelegate != null)
            OnGoldStoreSetIndexDelegate();
    }

    //支线任务
    public System.Action<BranchTaskInfo> OnGetBranchTaskRst;
    public void GetBranchTaskRst(BranchTaskInfo rst)
    {
        if (OnGetBranchTaskRst != null)
            OnGetBranchTaskRst(rst);
    }

    public System.Action<int> OnPickBranchTaskRewardRst;
    public void PickBranchTaskRewardRst(int rst)
    {
        if (OnPickBranchTaskRewardRst != null)
            OnPickBranchTaskRewardRst(rst);
    }

    public System.Action OnSetRoutineTaskProgress;
    public void SetRoutineTaskProgressRst()
    {
        if (OnSetRoutineTaskProgress != null)
            OnSetRoutineTaskProgress();
    }

    public System.Action<UIItem[], int, int, string, int> OnRefreshBuyLimitData;
    public void RefreshBuyLimitData(UIItem[] items, int percent, int newPrice, string priceUnit, int crystalCost)
    {
        if (OnRefreshBuyLimitData != null) OnRefreshBuyLimitData(items, percent, newPrice, priceUnit, crystalCost);
    }

    //开启抽奖界面
    public System.Action<uint[], ushort[]> OnCGOpenValueableBoxInfoRes;
    public void OpenValueableBoxInfoRes(uint[] nextClickTime, ushort[] todayOpenTimes)
    {
        if (OnCGOpenValueableBoxInfoRes != null) OnCGOpenValueableBoxInfoRes(nextClickTime, todayOpenTimes);
    }
    //抽到奖品
    public System.Action<ItemInOpenValueableBoxReward[]> OnGetValueableBoxRes;
    public void GetValueableBoxRes(ItemInOpenValueableBoxReward[] itemlist)
    {
        if (OnGetValueableBoxRes != null) OnGetValueableBoxRes(itemlist);
    }
    //通报广播
    public System.Action<BroadcastInOpenValueableBox[]> OnOpenValueableBoxBroadcast;
    public void OpenValueableBoxBroadcast(BroadcastInOpenValueableBox[] broadcastList)
    {
        if (OnOpenValueableBoxBroadcast != null) OnOpenValueableBoxBroadcast(broadcastList); 
    }



    //清仓抽奖
    public void ShowValueableBoxTip(bool value)
    {
        if (OnShowValueableBoxTip != null) OnShowValueableBoxTip(value);
    }



    //清仓抽奖
    public System.Action<ClearingDrawData> OnClearingDrawSetData;
    public void ClearingDrawSetData(ClearingDrawData data)
    {
        if (OnClearingDrawSetData != null) OnClearingDrawSetData(data);
    }

    public System.Action<bool> OnOpenEscortDartCarUI;
    public void OpenEscortDartCarUI(bool open)
    {
        if (OnOpenEscortDartCarUI != null)
        {
            OnOpenEscortDartCarUI(open);
        }
    }

    public System.Action<uint, int, int, int, int, int, int, int, bool, uint> OnGetSelfEscortInfoRst;
    /// <summary>
    /// The ten arguments are positional, and several adjacent ints are current/total pairs. Keep
    /// the order identical on both sides.
    /// </summary>
    public void GetSelfEscortInfoRst(uint curescortId, int currentprogress, int currentescortcount, int allescortcount, int currentcrystalcount, 
        int allcrystalcount, int currentplundercount, int allplundercount, bool progressreward, uint progressRewardId)
    {
        if(OnGetSelfEscortInfoRst != null)
        {
            OnGetSelfEscortInfoRst(curescortId, currentprogress, currentescortcount, allescortcount, currentcrystalcount,
        allcrystalcount, currentplundercount, allplundercount, progressreward, progressRewardId);
        }
    }

    public System.Action<uint> OnSelectEscortRst;
    public void SelectEscortRst(uint escortid)
    {
        if (OnSelectEscortRst != null) OnSelectEscortRst(escortid);
    }

    public System.Action OnCancelSelectEscortRst;
    public void CancelSelectEscortRst()
    {
        if (OnCancelSelectEscortRst != null) OnCancelSelectEscortRst();
    }

    public System.Action<Dictionary<ulong, CanBePlunderEscort>> OnGetCanBePlunderListRst;
    public void GetCanBePlunderListRst(Dictionary<ulong, CanBePlunderEscort> canBePlunderList)
    {
        if (OnGetCanBePlunderListRst != null) OnGetCanBePlunderListRst(canBePlunderList);
    }

    public System.Action<GCGetPlunderEscortInfoRst> OnGetPlunderEscortInfoRst;
    public void GetPlunderEscortInfoRst(GCGetPlunderEscortInfoRst data)
    {
        if (OnGetPlunderEscortInfoRst != null) OnGetPlunderEscortInfoRst(data);
    }

    public System.Action<float, float> OnEscortObjChangeNtf;
    public void EscortObjChangeNtf(float goblingsTotalHurt, float carrierTotalHurt)
    {
        if (OnEscortObjChangeNtf != null) OnEscortObjChangeNtf(goblingsTotalHurt, carrierTotalHurt);
    }

    public System.Action<int, uint, uint> OnEscortResultNtf;
    public void EscortResultNtf(int result, uint exp,uint gold)
    {
        if (OnEscortResultNtf != null) OnEscortResultNtf(result, exp,gold);
    }

    public System.Action<bool> OnStartEscortOrPlunderRst;
    public void StartEscortOrPlunderRst(bool isEscort)
    {
        if (OnStartEscortOrPlunderRst != null) OnStartEscortOrPlunderRst(isEscort);
    }

    public System.Action<uint> OnPickEscortProgressRewardRst;
    public void PickEscortProgressRewardRst(uint progressId)
    {
        if (OnPickEscortProgressRewardRst != null) OnPickEscortProgressRewardRst(progressId);
    }

    public System.Action<EscortResultType, uint, string ,E_JOB_TYPE, bool> OnEscorPolicyshowResult;
    public void EscorPolicyshowResult(EscortResultType type, uint EscortID, string tagerRoleName, E_JOB_TYPE tagerRolejob, bool isLoot)
    {
        if (OnEscorPolicyshowResult != null)
            OnEscorPolicyshowResult(type, EscortID, tagerRoleName, tagerRolejob, isLoot);
    }

    public System.Action<bool, int, Vector3> OnshowBoxRewardTip;
    public void showBoxRewardTip(bool show, int EboxIndex, Vector3 pos)
    {
        if (OnshowBoxRewardTip != null)
        {
            OnshowBoxRewardTip(show, EboxIndex, pos);
        }
    }

    //MobileSupplication
    public System.Action<SupplicationInfo> OnMobileSupplicationinfo;
    public void MobileSupplicationinfo(SupplicationInfo data)
    {
        if (OnMobileSupplicationinfo != null)
        {
            OnMobileSupplicationinfo(data);
        }
    }

    //MobileSupplicateResult
    public System.Action<int, uint, uint, int, uint, uint, int, uint, uint> OnMobileSupplicateResult;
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

    public System.Action<bool, bool> OnGoldTreeIsOpenDelegate;
    public void SetGoldTreeIsOpenDelegate(bool visible, bool tipEnable)
    {
        if (OnGoldTreeIsOpenDelegate != null) OnGoldTreeIsOpenDelegate(visible, tipEnable);
    }

    //升级按钮红点提示
    public System.Action<bool> OnshowlevelUpbtnRedTip;
    public void showlevelUpbtnRedTip(bool show)
    {
        if (OnshowlevelUpbtnRedTip != null)
        {
            OnshowlevelUpbtnRedTip(show);
        }
    }

    //升阶按钮红点提示
    public System.Action<bool> OnshowRankUpbtnRedTip;
    public void showRankUpbtnRedTip(bool show)
    {
        if (OnshowRankUpbtnRedTip != null)
        {
            OnshowRankUpbtnRedTip(show);
        }
    }

    public System.Action OnOpenArtifactMainUI;
    public void OpenArtifactMainUI()
    {
        if (OnOpenArtifactMainUI != null) OnOpenArtifactMainUI();
    }

    public System.Action<uint> OnOpenArtifactShowUI;
    public void OpenArtifactShowUI(uint curArtifactID)
    {
        if (OnOpenArtifactShowUI != null) OnOpenArtifactShowUI(curArtifactID);
    }

    public System.Action OnOpenArtifactRankUpUI;
    public void OpenArtifactRankUpUI()
    {
        if (OnOpenArtifactRankUpUI != null) OnOpenArtifactRankUpUI();
    }

    public System.Action OnSignetAddExpRst;
    public void UISignetAddExpRst()
    {
        if (OnSignetAddExpRst != null) OnSignetAddExpRst();
    }

    public System.Action OnUpdateArtifactsignetStruct;
    public void UpdateArtifactsignetStruct()
    {
        if (OnUpdateArtifactsignetStruct != null) OnUpdateArtifactsignetStruct();
    }

    public System.Action<int, UIItem[]> OnUpdateCurSignetAndElementBagInfo;
    public void UpdateCurSignetInfo(int type, UIItem[] items)
    {
        if (OnUpdateCurSignetAndElementBagInfo != null) OnUpdateCurSignetAndElementBagInfo(type, items);
    }

    public System.Action OnUpdateElementCells;
    public void UpdateElementCells()
    {
        if (OnUpdateElementCells != null) OnUpdateElementCells();
    }

    public System.Action<LevelMap> OnSpeedySweepRefreshData;
    public void SpeedySweepRefreshData(LevelMap levelMap)
    {
        if (OnSpeedySweepRefreshData != null) OnSpeedySweepRefreshData(levelMap);
    }

    /// <summary>
    /// OnUITransOpRst is declared in another part of this partial class.
    /// </summary>
    public void SerTransOpRst(int monsterindex, ETransOpType type)
    {
        if (OnUITransOpRst != null) OnUITransOpRst(monsterindex, type);
    }
}

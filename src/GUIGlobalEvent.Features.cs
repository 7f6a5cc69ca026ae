/*
 * Relays notifications from game systems to whichever UI handlers have subscribed, with one
 * wrapper method per notification, grouped by feature. Each wrapper checks its handler for null
 * and then invokes it, passing the arguments through unchanged, so a caller does not need to know
 * whether any screen is listening. A wrapper that returns bool returns true when a handler ran and
 * false when none was attached, so the caller can react when nobody is listening. A void wrapper
 * silently drops the call in that case. Some handlers are declared here as events next to their
 * wrappers, and a region at the end declares further delegate signatures.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGlobalEvent
{
    #region EquipGather
    /// <summary>
    /// Sends the whole temple array and the selection state in one call, and every subscriber gets
    /// the four arguments in this order. It returns true only after the handler has run. If a
    /// subscriber throws, the exception leaves this method before true is returned.
    /// </summary>
    public bool InitEquipTempleData(EquipTempleData[] arrData, int selectSetIndex, int selectedSkillId, int defaultSkillId)
    {
        // Null means nobody has subscribed. A multicast handler with several subscribers runs each
        // of them, in subscription order, on the single call below.
        if (null != OnInitEquipTempleData)
        {
            OnInitEquipTempleData(arrData, selectSetIndex, selectedSkillId, defaultSkillId);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Only the array goes through here, with no selection indices. Arrays are references, so the
    /// handler sees the same array object the caller holds.
    /// </summary>
    public bool InitEquipTempleNotification(EquipTempleData[] arrData)
    {
        if (null != OnInitEquipTempleNotification)
        {
            OnInitEquipTempleNotification(arrData);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Takes one EquipTempleData instead of the array that InitEquipTempleData takes. A false
    /// return tells the caller that the update reached nobody.
    /// </summary>
    public bool RefreshEquipTempleData(EquipTempleData data)
    {
        if (null != OnRefreshEquipTempleData)
        {
            OnRefreshEquipTempleData(data);
            return true;
        }

        return false;
    }

    /// <summary>
    /// All three values reach the handler exactly as given. For example,
    /// EquipGatherSelectSkillRst(1, 2001, false) delivers (1, 2001, false). Nothing is checked
    /// here.
    /// </summary>
    public bool EquipGatherSelectSkillRst(int setIndex, int skillId, bool rst)
    {
        if(null != OnEquipGatherSelectSkillRst)
        {
            OnEquipGatherSelectSkillRst(setIndex, skillId, rst);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Same pattern as EquipGatherSelectSkillRst, but without a skill id. rst comes second here
    /// rather than last.
    /// </summary>
    public bool EquipGatherExerciseRst(int setIndex, bool rst)
    {
        if(null != OnEquipGatherExerciseRst)
        {
            OnEquipGatherExerciseRst(setIndex, rst);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Has the same single-bool signature as EquipGatherOffEquipRst but uses a separate handler, so
    /// firing one never fires the other.
    /// </summary>
    public bool EquipGatherOnEquipRst(bool rst)
    {
        if(null != OnEquipGatherOnEquipRst)
        {
            OnEquipGatherOnEquipRst(rst);
            return true;
        }

        return false;
    }

    public bool EquipGatherOffEquipRst(bool rst)
    {
        if(null != OnEquipGatherOffEquipRst)
        {
            OnEquipGatherOffEquipRst(rst);
            return true;
        }

        return false;
    }

    /// <summary>
    /// rst comes first here, unlike the other EquipGather wrappers. setIndex and level are both
    /// int, so swapping them at a call site compiles without any warning. The handler receives them
    /// in exactly this order.
    /// </summary>
    public bool EquipGatherPickRewardRst(bool rst, int setIndex, int level)
    {
        if(null != OnEquipGatherPickRewardRst)
        {
            OnEquipGatherPickRewardRst(rst, setIndex, level);
            return true;
        }

        return false;
    }
    #endregion
    #region Worldboss
    /// <summary>
    /// The list is passed on as a reference, not copied, so the handler and the caller work on the
    /// same List instance.
    /// </summary>
    public bool InitWorldBossData(List<WorldBossLevelData> lstLevelData)
    {
        if (null != OnInitWorldBossData)
        {
            OnInitWorldBossData(lstLevelData);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 世界BOSS战斗中的提示MainUI
    /// </summary>
    public bool WorldBossFightTipMainUI(E_WorldBossBattle battleType, int leftTime)
    {
        // leftTime is forwarded as an int with no clamping or conversion. A zero or negative value
        // reaches the handler as given.
        if (null != OnWorldBossFightTipMainUI)
        {
            OnWorldBossFightTipMainUI(battleType, leftTime);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 世界BOSS 显示答题界面
    /// </summary>
    public bool ShowQuesWorldBoss(Question question, uint time)
    {
        // time is uint here, while WorldBossFightTipMainUI takes an int leftTime. A caller holding
        // an int must cast it before calling.
        if (null != OnShowQuesWorldBoss)
        {
            OnShowQuesWorldBoss(question, time);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 世界BOSS 隐藏答题界面
    /// </summary>
    public bool HideQuesWorldBoss()
    {
        // Takes no arguments. false means no handler was subscribed, so nothing was hidden by this
        // call.
        if (null != OnHideQuesWorldBoss)
        {
            OnHideQuesWorldBoss();
            return true;
        }

        return false;
    }

    /// <summary>
    /// 刷新 CorrectQuestion
    /// </summary>
    public bool RefreshWorldBossCorrectQuestionCount(int questionCount)
    {
        if (null != OnRefreshWorldBossCorrectQuestionCount)
        {
            // Invoke(...) behaves exactly like the direct call style the other wrappers use. Both
            // forms run every subscriber.
            OnRefreshWorldBossCorrectQuestionCount.Invoke(questionCount);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 世界BOSS 答题计时完成回调（结果
    /// </summary>
    public void WorldBossQuestionResultCallback(bool isCorrect)
    {
        // Returns void, unlike the world boss wrappers around it. The caller therefore cannot tell
        // whether any handler received isCorrect.
        if (null != OnWorldBossQuestionResultCallback)
        {
            OnWorldBossQuestionResultCallback.Invoke(isCorrect);
        }
    }

    /// <summary>
    /// The buffs, the cost and result arrive together in one notification, so a handler gets all
    /// three from a single call.
    /// </summary>
    public bool RefreshBuffWorldBoss(WorldBossBuff[] buffs, WorldBossBuffCost cost, bool result)
    {
        if (null != OnRefreshBuffWorldBoss)
        {
            OnRefreshBuffWorldBoss(buffs, cost, result);
            return true;
        }

        return false;
    }

    /// <summary>
    /// 设置Buff购买按钮的状态（不能购买的时候，是灰色的）
    /// </summary>
    public bool SetBuffBuyBtnEnable(bool enable)
    {
        // enable is forwarded with no state kept here. Calling this twice with the same value
        // invokes the handler twice.
        if (null != OnSetBuffBuyBtnEnable)
        {
            OnSetBuffBuyBtnEnable(enable);
            return true;
        }

        return false;
    }
    #endregion

    #region LevelFailure
    /// <summary>
    /// parm is typed System.Object, so any value can pass through, including null or a boxed value
    /// type. The handler has to cast it according to type, and a wrong cast fails there, not here.
    /// </summary>
    public bool SetBossFairlureInfo(LevelFailureUI.EType type, System.Object parm)
    {
        if (null != OnSetBossFairlureInfo)
        {
            OnSetBossFairlureInfo(type, parm);
            return true;
        }

        return false;
    }
    #endregion

    #region RapidEquip
    /// <summary>
    /// The only bool-returning wrapper in the RapidEquip group. The others return void and give no
    /// sign of whether a handler ran.
    /// </summary>
    public bool RapidEquipRst(bool rst)
    {
        if (null != OnRapidEquipRst)
        {
            OnRapidEquipRst(rst);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Has the same bool signature as RapidEquipActiveBtn but a different handler, so each call
    /// reaches only its own subscribers.
    /// </summary>
    public void RapidEquipSetButtonActive(bool active)
    {
        if (null != OnRapidEquipSetButtonActive)
        {
            OnRapidEquipSetButtonActive(active);
        }
    }

    /// <summary>
    /// Takes no arguments, and the call is dropped if no handler is attached.
    /// </summary>
    public void RapidEquipShowNext()
    {
        if (null != OnRapidEquipShowNext)
        {
            OnRapidEquipShowNext();
        }
    }

    /// <summary>
    /// Takes no arguments. With no subscriber, nothing is cleared or closed by this call.
    /// </summary>
    public void ClearRapidEquipAndClose()
    {
        if (null != OnClearRapidEquipAndClose)
        {
            OnClearRapidEquipAndClose();
        }
    }

    /// <summary>
    /// equip is passed on as it is, null included. This method does not inspect it.
    /// </summary>
    public void RapidEquipReq(UIItem equip)
    {
        if (null != OnRapidEquipReq)
        {
            OnRapidEquipReq(equip);
        }
    }

    /// <summary>
    /// showType and ep travel together. This wrapper does not branch on showType itself.
    /// </summary>
    public void RapidEquipShowUI(ERapidShowType showType, EquipPower ep)
    {
        if (null != OnRapidEquipShowUI)
        {
            OnRapidEquipShowUI(showType, ep);
        }
    }

    /// <summary>
    /// A separate handler from OnRapidEquipSetButtonActive, even though both take one bool.
    /// </summary>
    public void RapidEquipActiveBtn(bool active)
    {
        if (null != OnRapidEquipActiveBtn)
        {
            OnRapidEquipActiveBtn(active);
        }
    }
    #endregion

    #region QualifyingSelect
    /// <summary>
    /// The handler field carries a Delegate suffix, unlike the EquipGather fields, but it is tested
    /// and invoked the same way. All three values pass through unchanged.
    /// </summary>
    public bool SetDailyMission(uint missId, QualifyingGlobalRewardConfig data, EDailyMissionState state)
    {
        if (null != OnSetDailyMissionDelegate)
        {
            OnSetDailyMissionDelegate(missId, data, state);
            return true;
        }

        return false;
    }
    #endregion

    #region ForgingHammer
    /// <summary>
    /// 设置炼制锤的数据信息
    /// </summary>
    public bool SetStrengthReward(List<ForgingEquipConfig> data,int iStrengthLv)
    {
        // data and iStrengthLv are forwarded in that order. An empty list reaches the handler as
        // empty, because Count is not checked here.
        if (null != OnSetStrengthRewardDelegate)
        {
            OnSetStrengthRewardDelegate(data,iStrengthLv);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 显示觅宝二次弹框
    /// </summary>
    public bool ShowGoldenHandSecondView(uint times, uint gems, uint gold)
    {
        // All three values are uint, so a negative value cannot be passed. An int argument needs
        // an explicit cast.
        if (null != OnShowGoldenHandSecondViewDelegate)
        {
            OnShowGoldenHandSecondViewDelegate(times, gems, gold);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 设置金手指页基本的数据
    /// </summary>
    public bool SetGoldenBasicData(uint times, uint maxTimes, uint gem, uint gold)
    {
        // times and maxTimes are forwarded without being compared. For example, (3, 5, 100, 2000)
        // reaches the handler exactly as given.
        if (null != OnGoldenBaiscDataDelegate)
        {
            OnGoldenBaiscDataDelegate(times, maxTimes, gem, gold);
            return true;
        }
        return false;
    }

    /// <summary>
    /// 使用金手指返回信息
    /// </summary>
    public bool SetUseGoldenHand(List<GoldenHandResStruct> list)
    {
        // The list reference goes straight to the handler. An empty or null list is not filtered
        // out here.
        if (null != OnUseGoldenHandDelegate)
        {
            OnUseGoldenHandDelegate(list);
            return true;
        }
        return false;
    }
    #endregion

    #region DevilSquare
    /// <summary>
    /// A void wrapper: with no handler, the three counts are dropped and the caller gets no signal.
    /// </summary>
    public void SetDevilSquareChallengeTimes(int now, int max, int defeatWave)
    {
        if (null != OnDevilSquareChallengeTimesDelegate)
        {
            OnDevilSquareChallengeTimesDelegate(now, max, defeatWave);
        }
    }

    /// <summary>
    /// The list and IsOnce are forwarded unchanged. No reward entry is examined here.
    /// </summary>
    public void SetDevilSquareLotteryRst(List<DevilSquareRewardInfo> rst, bool IsOnce)
    {
        if (null != OnDevilSquareLotteryRstIndexDelegate)
        {
            OnDevilSquareLotteryRstIndexDelegate(rst, IsOnce);
        }
    }

    /// <summary>
    /// defeatWaves is uint here, while SetDevilSquareChallengeTimes takes defeatWave as an int. A
    /// caller must convert between the two.
    /// </summary>
    public void SetDevilSquareLotteryAllRwd(List<DevilSquareRewardInfo> all, uint defeatWaves)
    {
        if (null != OnDevilSquareLotteryAllRwdDelegate)
        {
            OnDevilSquareLotteryAllRwdDelegate(all, defeatWaves);
        }
    }
    /// <summary>
    /// des may be null or empty. It is passed on as it is.
    /// </summary>
    public void SetDevilSquareLotteryChildUI(DevilSquareLotteryUI.EType type,string des)
    {
        if (null != OnDevilSquareLotteryChildUIDelegate)
        {
            OnDevilSquareLotteryChildUIDelegate(type, des);
        }
    }

    /// <summary>
    /// Each string in des reaches the handler unchanged and in list order.
    /// </summary>
    public void SetDevilSquareLotteryRstDes(List<string> des)
    {
        if (null != OnDevilSquareLotteryRstDesDelegate)
        {
            OnDevilSquareLotteryRstDesDelegate(des);
        }
    }
    #endregion

    #region TotalLogin
    /// <summary>
    /// defaultIndex is not checked against data.Count. An index past the end of the list reaches
    /// the handler as it is.
    /// </summary>
    public void SetTotalLoginInfo(List<TotalLoginConfig> data,uint defaultIndex)
    {
        if(null != OnTotalLoginInfoDelegate)
        {
            OnTotalLoginInfoDelegate(data,defaultIndex);
        }
    }

    /// <summary>
    /// visible and num are forwarded as a pair. num is not checked against visible.
    /// </summary>
    public void SetTotalLoginButtonVsb(bool visible, int num)
    {
        if(null != OnTotalLoginButtonVsbDelegate)
        {
            OnTotalLoginButtonVsbDelegate(visible, num);
        }
    }

    /// <summary>
    /// Forwards one data object. The call is ignored if nothing is subscribed.
    /// </summary>
    public void SetTotalLoginDeliverDataToUI(LoginSevenDaysGiftStruct data)
    {
        if(null != OnTotalLoginDeliverDataToUIDelegate)
        {
            OnTotalLoginDeliverDataToUIDelegate(data);
        }
    }
    #endregion

    #region PVP
    /// <summary>
    /// Both players' job and name arrive in one call, with this player's pair first and the enemy's
    /// second.
    /// </summary>
    public bool InitPVPPlayerInfos(E_JOB_TYPE myJob, string myName, E_JOB_TYPE enemyJob, string enemyName)
    {
        if (null != OnInitPVPPlayerInfos)
        {
            OnInitPVPPlayerInfos(myJob, myName, enemyJob, enemyName);
            return true;
        }

        return false;
    }

    /// <summary>
    /// endcallback is only handed to the handler and is never called here. When this returns false,
    /// nothing on this path runs endcallback, so a caller that needs it to run must invoke it
    /// itself.
    /// </summary>
    public bool AutoPVPEnd(bool win,Action endcallback)
    {
        if (null != OnAutoPVPEnd)
        {
            OnAutoPVPEnd(win,endcallback);
            return true;
        }

        return false;
    }

    /// <summary>
    /// Returns false once ClearAutoPVPOverWantEventData has emptied the handler, until something
    /// subscribes again.
    /// </summary>
    public bool AutoPVPOverWantRefreshData()
    {
        if(null != OnAutoPVPOverWantRefreshData)
        {
            OnAutoPVPOverWantRefreshData();
            return true;
        }

        return false;
    }

    /// <summary>
    /// Assigning null drops every subscriber at once, where -= would remove only one.
    /// </summary>
    public void ClearAutoPVPOverWantEventData()
    {
        OnAutoPVPOverWantRefreshData = null;
    }

    /// <summary>
    /// The array is passed by reference, together with totalMaxPower. There is no length check or
    /// scaling here.
    /// </summary>
    public void AllSystemPowerPercentsRes(float[] powerPercents, int totalMaxPower)
    {
        if(null != OnAllSystemPowerPercentsRes)
        {
            OnAllSystemPowerPercentsRes(powerPercents, totalMaxPower);
        }
    }

    /// <summary>
    /// defeatRate is forwarded as an int, with no range check.
    /// </summary>
    public void FightingDefeatRes(int defeatRate)
    {
        if(null != OnFightingDefeatRes)
        {
            OnFightingDefeatRes(defeatRate);
        }
    }

    /// <summary>
    /// A single float is forwarded, with no clamping.
    /// </summary>
    public void CurrentPowerPercentRes(float powerPercent)
    {
        if(null != OnCurrentPowerPercentRes)
        {
            OnCurrentPowerPercentRes(powerPercent);
        }
    }

    /// <summary>
    /// The enum value passes through unchanged. An undefined value cast to E_FIGHTEVALUATION_TYPE
    /// would also reach the handler.
    /// </summary>
    public void FightEvaluationOpenSystem(E_FIGHTEVALUATION_TYPE type)
    {
        if(null != OnFightEvaluationOpenSystem)
        {
            OnFightEvaluationOpenSystem(type);
        }
    }
    #endregion

    #region DailyTask
    /// <summary>
    /// curCount and maxCount are forwarded without being compared, so curCount may exceed maxCount.
    /// </summary>
    public void SetDailyTaskRemainCount(int curCount, int maxCount)
    {
        if (null != OnSetDailyTaskRemainCount)
        {
            OnSetDailyTaskRemainCount(curCount, maxCount);
        }
    }

    /// <summary>
    /// point is forwarded as given. No dice range is applied here.
    /// </summary>
    public void DiceEnd(int point)
    {
        if (null != OnDiceEnd)
        {
            OnDiceEnd(point);
        }
    }

    /// <summary>
    /// callbackt is passed on, not called. If no handler is attached, it is dropped and never runs.
    /// </summary>
    public void SetDailyTaskProgress(int curCount, int maxCount, EventDelegate.Callback callbackt)
    {
        if (null != OnSetDailyTaskProgress)
        {
            OnSetDailyTaskProgress(curCount, maxCount, callbackt);
        }
    }

    /// <summary>
    /// position is not range-checked, and the state enum passes through unchanged.
    /// </summary>
    public void SetRewardBoxState(int position, E_DailyTask_RewardBoxState state)
    {
        if (null != OnSetDailyTaskRewardBoxState)
        {
            OnSetDailyTaskRewardBoxState(position, state);
        }
    }

    /// <summary>
    /// 刷新每日百科任务界面
    /// </summary>
    public void RefreshDailyTask_Task(DailyTaskStruct task, int gridID)
    {
        // Has the same signature as RefreshDailyTask_GetReward but a separate handler, so each
        // call reaches only its own subscribers.
        if (null != OnRefreshDailyTask_Task)
        {
            OnRefreshDailyTask_Task(task, gridID);
        }
    }

    public void RefreshDailyTask_GetReward(DailyTaskStruct task, int gridID)
    {
        // task and gridID reach the handler unchanged.
        if (null != OnRefreshDailyTask_GetReward)
        {
            OnRefreshDailyTask_GetReward(task, gridID);
        }
    }

    /// <summary>
    /// Forwards one bool to the begin-button handler.
    /// </summary>
    public void ActiveDailyTask_BeginBtn(bool active)
    {
        if(null != OnActiveDailyTask_BeginBtn)
        {
            OnActiveDailyTask_BeginBtn(active);
        }
    }

    /// <summary>
    /// callback is only handed on. When there is no subscriber it is never invoked, so any
    /// follow-up chained on it does not happen.
    /// </summary>
    public void FlyMissionScroll(Transform missionScroll, EventDelegate.Callback callback)
    {
        if (null != OnFlyMissionScroll)
        {
            OnFlyMissionScroll(missionScroll, callback);
        }
    }

    /// <summary>
    /// 随机奖励
    /// </summary>
    public void SetDailyTaskRadomAward(RandGridForDailyTaskConfig cfg, int count ,Action action)
    {
        // action is forwarded like callbackt in SetDailyTaskProgress. This method never runs it.
        if (null != OnSetDailyTaskRadomAward)
        {
            OnSetDailyTaskRadomAward(cfg, count,action);
        }
    }

    /// <summary>
    /// Vector2 is a struct, so the handler gets its own copy of screenPressPos. Changes a handler
    /// makes to it do not reach the caller.
    /// </summary>
    public void RefreshDailyTaskGridHint(DailyTaskGridSpawn dtgs, Vector2 screenPressPos)
    {
        if(null != OnRefreshDailytaskGridHint)
        {
            OnRefreshDailytaskGridHint(dtgs, screenPressPos);
        }
    }

    /// <summary>
    /// Forwards the press flag, so a press and a release are two separate calls.
    /// </summary>
    public void DailyTaskGridHintPressEvent(bool press)
    {
        if(null != OnDailyTaskGridHintPressEvent)
        {
            OnDailyTaskGridHintPressEvent(press);
        }
    }

    /// <summary>
    /// screenPos is copied as a Vector2 value, and position is forwarded unchanged.
    /// </summary>
    public void DailyTaskBoxModlePressEvent(Vector2 screenPos, int position)
    {
        if (null != OnDailyTaskBoxModlePressEvent)
        {
            OnDailyTaskBoxModlePressEvent(screenPos,position);
        }
    }

    /// <summary>
    /// The handler field is OnDailyTaksTip. Subscribers must use that exact name.
    /// </summary>
    public void DailyTasksTip(bool visible)
    {
        if (null != OnDailyTaksTip)
        {
            OnDailyTaksTip(visible);
        }
    }

    /// <summary>
    /// leftDice and maxDice are forwarded without being compared.
    /// </summary>
    public void DialyTasksDiceCountTip(int leftDice, int maxDice)
    {
        if(null != OnDailyTasksDiceCountTip)
        {
            OnDailyTasksDiceCountTip(leftDice, maxDice);
        }
    }

    /// <summary>
    /// stepInfo is a preformatted string. No number is built here.
    /// </summary>
    public void RefreshDailyTasksStep(string stepInfo)
    {
        if (null != OnRefreshDailyTasksStepNum)
        {
            OnRefreshDailyTasksStepNum(stepInfo);
        }
    }

    /// <summary>
    /// coin and exp are forwarded as two separate ints.
    /// </summary>
    public void RefreshDailyTasksFixedAward(int coin, int exp)
    {
        if (null != OnRefreshDailyTasksFixedAward)
        {
            OnRefreshDailyTasksFixedAward(coin, exp);
        }
    }
    #endregion

    #region Popup
    /// <summary>
    /// texts and isServer are optional, so PopupDataToUI(datas) hands the handler (datas, null,
    /// false). A handler must therefore accept a null texts array.
    /// </summary>
    public void PopupDataToUI(PopupData[] datas,PopupDataTexture[] texts = null,bool isServer = false)
    {
        if(null != OnPopupDataToUI)
        {
            OnPopupDataToUI(datas,texts,isServer);
        }
    }

    /// <summary>
    /// 确定是所有弹出界面 都有关闭的时候调用本方法关闭界面
    /// </summary>
    public void PopupUICloseCallback()
    {
        // Takes no arguments. With no subscriber the call does nothing.
        if(null != OnPopupUICloseCallback)
        {
            OnPopupUICloseCallback();
        }
    }

    public void ShowSkipNewbieButton(bool show)
    {
        // show is forwarded unchanged.
        if (null != OnShowSkipNewbieButton)
        {
            OnShowSkipNewbieButton(show);
        }
    }
    #endregion

    #region VIPRecharge
    /// <summary>
    /// All six values arrive in one call. IsMaxLv is not derived from nowLv or nextLv here, so the
    /// caller must keep them consistent.
    /// </summary>
    public void SetRefreshVipBasicInfo(uint nowRecharge, uint maxRecharge, string des,bool IsMaxLv,uint nowLv,uint nextLv)
    {
        if (null != OnRefreshVipBasicInfoDelegate)
        {
            OnRefreshVipBasicInfoDelegate(nowRecharge, maxRecharge, des, IsMaxLv, nowLv, nextLv);
        }
    }

    /// <summary>
    /// level is an int while the reward values are uint. They pass through in this order.
    /// </summary>
    public void SetRefreshDetailVip(int level, uint getRewards, uint getDailyRewards,int dailyStartVip)
    {
        if (null != OnRefreshVipDetailDelegate)
        {
            OnRefreshVipDetailDelegate(level, getRewards, getDailyRewards, dailyStartVip);
        }
    }

    /// <summary>
    /// 设置二次确认弹窗的描述
    /// </summary>
    public void SetSecondVipInfo(string title, int itemId,bool state)
    {
        // title, itemId and state go to the handler together.
        if (null != OnSetSecondVipInfoDelegate)
        {
            OnSetSecondVipInfoDelegate(title, itemId, state);
        }
    }

    /// <summary>
    /// The list reference is shared with the handler, not copied.
    /// </summary>
    public void SetRoleVipInfoRst(List<RoleVipLvData> data)
    {
        if (null != OnRoleVipInfoRstDelegate)
        {
            OnRoleVipInfoRstDelegate(data);
        }
    }
    #endregion

    #region Equip
    /// <summary>
    /// The array is forwarded, null or empty included.
    /// </summary>
    public void EquipDecomposeRst(UIItem[] items)
    {
        if (null != OnEquipDecomposeRst)
        {
            OnEquipDecomposeRst(items);
        }
    }
    #endregion

    #region LevelEnd
    /// <summary>
    /// title and msg are two separate strings, forwarded in this order.
    /// </summary>
    public void PlayLevelBeginAnim(string title, string msg)
    {
        if (null != OnPlayLevelBeginAnim)
        {
            OnPlayLevelBeginAnim(title, msg);
        }
    }

    /// <summary>
    /// arrItem is passed by reference to the handler.
    /// </summary>
    public void GetItemPopupDatas(UIItem[] arrItem)
    {
        if (null != OnGetItemPopupDatas)
        {
            OnGetItemPopupDatas(arrItem);
        }
    }

    /// <summary>
    /// strTitle passes through unchanged.
    /// </summary>
    public void SetGetItemPopupTitle(string strTitle)
    {
        if (null != OnSetGetItemPopupTitle)
        {
            OnSetGetItemPopupTitle(strTitle);
        }
    }
    #endregion

    #region union
    /// <summary>
    /// The two union names and scores are forwarded as left and right pairs.
    /// </summary>
    public void RefreshCurrentManorFightInfo(string leftUnionname, int leftScore, string rightUnionname, int rightScore)
    {
        if (null != OnRefreshCurrentManorFightInfo)
        {
            OnRefreshCurrentManorFightInfo(leftUnionname, leftScore, rightUnionname, rightScore);
        }
    }

    /// <summary>
    /// The list goes to the handler as the same instance.
    /// </summary>
    public void RefreshUnionBlessingData(List<UnionBlessingData> list)
    {
        if (null != OnRefreshUnionBlessingData)
        {
            OnRefreshUnionBlessingData(list);
        }
    }

    /// <summary>
    /// unionMoney and contribution are forwarded without any check.
    /// </summary>
    public void RefreshUnionBotRes(int unionMoney, int contribution)
    {
        if (null != OnRefreshUnionBotRes)
        {
            OnRefreshUnionBotRes(unionMoney, contribution);
        }
    }

    /// <summary>
    /// The array of records is forwarded unchanged.
    /// </summary>
    public void RefreshUnionActivtyRecord(BuffOfUnionActivityRecordStruct[] recordList)
    {
        if (null != OnRefreshUnionActivtyRecord)
        {
            OnRefreshUnionActivtyRecord(recordList);
        }
    }

    #endregion
    //酬宾活动
    #region OpenActivity

    public void GetOpenActivityLeftTags(List<OpenActivityTag> dataList)
    {
        // The tag list passes straight through.
        if (null != OnGetOpenActivityLeftTags)
        {
            OnGetOpenActivityLeftTags(dataList);
        }
    }

    public void RefreshRechargePointTask(List<OpenActivityTask> taskList)
    {
        // The task list is forwarded. An empty list is not filtered out.
        if (null != OnRefreshRechargePointTask)
        {
            OnRefreshRechargePointTask(taskList);
        }
    }

    public void RefreshOpenActivityRedPoint(int tagID, int count)
    {
        // tagID and count are forwarded together. count is not range-checked.
        if (null != OnRefreshOpenActivityRedPoint)
        {
            OnRefreshOpenActivityRedPoint(tagID, count);
        }
    }

    public void GetOpenActivityTask(int btnIndex, List<OpenActivityTask> taskList)
    {
        // btnIndex is not checked against taskList.
        if (null != OnGetOpenActivityTask)
        {
            OnGetOpenActivityTask(btnIndex, taskList);
        }
    }

    /// <summary>
    /// Declared with the event keyword, so code outside this class can only add or remove handlers.
    /// Any raise from elsewhere has to go through GetRedEnvelopeTaskRes.
    /// </summary>
    public event Action<List<RedEnvelopeTask>> OnGetRedEnvelopeTaskRes;
    public void GetRedEnvelopeTaskRes(List<RedEnvelopeTask> redTask)
    {
        if (null != OnGetRedEnvelopeTaskRes)
        {
            OnGetRedEnvelopeTaskRes(redTask);
        }
    }

    /// <summary>
    /// Same event-plus-wrapper pairing as OnGetRedEnvelopeTaskRes.
    /// </summary>
    public event Action<int> OnRefreshRedEnvelopeTask;
    public void RefreshRedEnvelopeTask(int tagID)
    {
        if (null != OnRefreshRedEnvelopeTask)
        {
            OnRefreshRedEnvelopeTask(tagID);
        }
    }

    /// <summary>
    /// resCode and activityID are forwarded in this order.
    /// </summary>
    public event Action<OperationActionTaskResCode, int> OnGetOperationActionTaskAwardRes;
    public void GetOperationActionTaskAwardRes(OperationActionTaskResCode resCode, int activityID)
    {

        if (null != OnGetOperationActionTaskAwardRes)
        {
            OnGetOperationActionTaskAwardRes(resCode, activityID);
        }
    }

    /// <summary>
    /// Only the result code is passed.
    /// </summary>
    public event Action<OperationActionTaskResCode> OnDepositFundRes;
    public void DepositFundRes(OperationActionTaskResCode resCode)
    {
        if (null != OnDepositFundRes)
        {
            OnDepositFundRes(resCode);
        }
    }

    /// <summary>
    /// fundType is forwarded as an int.
    /// </summary>
    public event Action<int> OnDepositedFundType;
    public void DepositedFundType(int fundType)
    {
        if (null != OnDepositedFundType)
        {
            OnDepositedFundType(fundType);
        }
    }

    /// <summary>
    /// A parameterless event: subscribers learn only that it fired.
    /// </summary>
    public event Action OnPickFristRechargeRewardSuccess;
    public void PickFristRechargeRewardSuccess()
    {
        if (null != OnPickFristRechargeRewardSuccess)
        {
            OnPickFristRechargeRewardSuccess();
        }
    }

    /// <summary>
    /// Parameterless, like OnPickFristRechargeRewardSuccess.
    /// </summary>
    public event Action OnPickMonthCardRewardSuccess;
    public void PickMonthCardRewardSuccess()
    {
        if (null != OnPickMonthCardRewardSuccess)
        {
            OnPickMonthCardRewardSuccess();
        }
    }

    /// <summary>
    /// Parameterless and dropped when nobody is subscribed.
    /// </summary>
    public event Action OnBuyMonthCardSuccess;
    public void BuyMonthCardSuccess()
    {
        if (null != OnBuyMonthCardSuccess)
        {
            OnBuyMonthCardSuccess();
        }
    }

    /// <summary>
    /// Parameterless. The event name is spelled OnRefreshOpenAcitivityUIDataFromPayUI, and
    /// subscribers must match it.
    /// </summary>
    public event Action OnRefreshOpenAcitivityUIDataFromPayUI;
    public void RefreshOpenAcitivityUIDataFromPayUI()
    {
        if (null != OnRefreshOpenAcitivityUIDataFromPayUI)
        {
            OnRefreshOpenAcitivityUIDataFromPayUI();
        }
    }
    #endregion

    #region CarnivalActivity
    /// <summary>
    /// tags and type are forwarded together in one call.
    /// </summary>
    public event Action<List<CarnivalTag>, CarnivalSetType> OnGetCarnivalLeftTags;
    public void GetCarnivalLeftTags(List<CarnivalTag> tags,CarnivalSetType type)
    {
        if (null != OnGetCarnivalLeftTags)
        {
            OnGetCarnivalLeftTags(tags, type);
        }
    }

    /// <summary>
    /// The task list reaches subscribers unchanged.
    /// </summary>
    public event Action<List<CarnivalTask>> OnGetCarnivalTasksByTagID;
    public void GetCarnivalTasksByTagID(List<CarnivalTask> tasks)
    {
        if (null != OnGetCarnivalTasksByTagID)
        {
            OnGetCarnivalTasksByTagID(tasks);
        }
    }

    /// <summary>
    /// Only the tag id is sent. No count accompanies it, unlike RefreshOpenActivityRedPoint.
    /// </summary>
    public event Action<int> OnRefreshCarnivalRedPointByTagID;
    public void RefreshCarnivalRedPointByTagID(int tagID)
    {
        if (null != OnRefreshCarnivalRedPointByTagID)
        {
            OnRefreshCarnivalRedPointByTagID(tagID);
        }
    }

    /// <summary>
    /// Parameterless, like RefreshOpenAcitivityUIDataFromPayUI, but a different event.
    /// </summary>
    public event Action OnRefreshCarnivalDataFromPayUI;
    public void RefreshCarnivalDataFromPayUI()
    {
        if (null != OnRefreshCarnivalDataFromPayUI)
        {
            OnRefreshCarnivalDataFromPayUI();
        }
    }
    #endregion

    /// <summary>
    /// Same null-then-invoke check with the comparison written the other way round. inputX and
    /// inputY are forwarded without clamping or scaling.
    /// </summary>
    public void SimulateCursorMove(float inputX, float inputY)
    {
        if (OnSimulateCursorMove != null)
        {
            OnSimulateCursorMove(inputX, inputY);
        }
    }

    #region ConvertActivity
    /// <summary>
    /// The fully qualified List type is the same List&lt;T&gt; used elsewhere in this class.
    /// </summary>
    public event Action<ushort, System.Collections.Generic.List<OpenActivityManager.ConvertItemDetail>> OnRefreshConvertDataDeleaget;
    public void RefreshConvertDataInActivity(ushort activityTagId, System.Collections.Generic.List<OpenActivityManager.ConvertItemDetail> data)
    {
        if(null != OnRefreshConvertDataDeleaget)
        {
            OnRefreshConvertDataDeleaget(activityTagId, data);
        }
    }

    /// <summary>
    /// Parameterless. Hiding happens only if something has subscribed.
    /// </summary>
    public event Action OnHideConvertDataUIDeleaget;
    public void SetHideConvertDataUI()
    {
        if(null != OnHideConvertDataUIDeleaget)
        {
            OnHideConvertDataUIDeleaget();
        }
    }

    /// <summary>
    /// dt is forwarded as given.
    /// </summary>
    public event Action<ExchangeItemConfigBaseInfo> OnExchangeScopeTimeDelegate;
    public void SetExchangeScopeTime(ExchangeItemConfigBaseInfo dt)
    {
        if(null != OnExchangeScopeTimeDelegate)
        {
            OnExchangeScopeTimeDelegate(dt);
        }
    }

    #endregion

    #region UnionLand
    /// <summary>
    /// Event declared beside its wrapper. The basic info object passes through unchanged.
    /// </summary>
    public event Action<GCMobileGetGoldTreeInfoRst> OnGoldTreeBasicInfoToUIDeleagate;
    /// <summary>
    /// SetGoldTreeBasicInfoToUI（over）
    /// </summary>
    public void SetGoldTreeBasicInfoToUI(GCMobileGetGoldTreeInfoRst basicInfo)
    {
        if(null != OnGoldTreeBasicInfoToUIDeleagate)
        {
            OnGoldTreeBasicInfoToUIDeleagate(basicInfo);
        }
    }

    /// <summary>
    /// Parameterless event. Firing it with no subscribers does nothing.
    /// </summary>
    public event Action OnGoldTreeSuccessAnimationDelegate;
    /// <summary>
    /// SetGoldTreeSuccessAnimaion（over）
    /// </summary>
    public void SetGoldTreeSuccessAnimaion()
    {
        if(null != OnGoldTreeSuccessAnimationDelegate)
        {
            OnGoldTreeSuccessAnimationDelegate();
        }
    }

    /// <summary>
    /// info is forwarded as is.
    /// </summary>
    public event Action<GCGetBlueBuyRedCrystalInfoRst> OnCrystalConvertInfoToUIDelegate;
    public void SetCrystalConvertInfoToUI(GCGetBlueBuyRedCrystalInfoRst info)
    {
        if(null != OnCrystalConvertInfoToUIDelegate)
        {
            OnCrystalConvertInfoToUIDelegate(info);
        }
    }

    /// <summary>
    /// The list reference goes straight to the subscribers.
    /// </summary>
    public event Action<List<GCBlueBuyRedCrystalRst>> OnCrystalConvertRstDelegate;
    public void SetCrystalConvertRst(List<GCBlueBuyRedCrystalRst> rst)
    {
        if(null != OnCrystalConvertRstDelegate)
        {
            OnCrystalConvertRstDelegate(rst);
        }
    }

    /// <summary>
    /// Has the same signature as OnRefreshConvertDataDeleaget but is a separate event.
    /// RefreshConvertDataInActivity and RefreshExchangeInMainUIInfo therefore reach different
    /// subscribers, even with identical arguments.
    /// </summary>
    public event Action<ushort, System.Collections.Generic.List<OpenActivityManager.ConvertItemDetail>> OnRefreshExchangeInMainUIInfoDeleaget;
    public void RefreshExchangeInMainUIInfo(ushort activityTagId, System.Collections.Generic.List<OpenActivityManager.ConvertItemDetail> data)
    {
        if(null != OnRefreshExchangeInMainUIInfoDeleaget)
        {
            OnRefreshExchangeInMainUIInfoDeleaget(activityTagId, data);
        }
    }

    public event Action<int> OnCrystalLandLeftTimesDelegate;
    /// <summary>
    /// times is forwarded as an int, with no clamping.
    /// </summary>
    public void SetCrystalLandLeftTime(int times)
    {
        if(null != OnCrystalLandLeftTimesDelegate)
        {
            OnCrystalLandLeftTimesDelegate(times);
        }
    }

    public event Action<List<stLine>, stLine> OnCrystalLandInfoDelegate;
    /// <summary>
    /// defaultSelect is not checked for membership in data.
    /// </summary>
    public void SetCrystalLandInfo(List<stLine> data, stLine defaultSelect)
    {
        if(null != OnCrystalLandInfoDelegate)
        {
            OnCrystalLandInfoDelegate(data, defaultSelect);
        }
    }

    public event Action<Transform> OnShowCollectInCrystalLandDelegate;
    /// <summary>
    /// Show and Hide use separate events that both take a Transform. A subscriber needs both to
    /// track both states.
    /// </summary>
    public void ShowCollectInCrystalLand(Transform tsf)
    {
        if(null != OnShowCollectInCrystalLandDelegate)
        {
            OnShowCollectInCrystalLandDelegate(tsf);
        }
    }

    public event Action<Transform> OnHideCollectInCrystalLandDelegate;
    /// <summary>
    /// tsf is passed as the same Transform reference.
    /// </summary>
    public void HideCollectInCrystalLand(Transform tsf)
    {
        if(null != OnHideCollectInCrystalLandDelegate)
        {
            OnHideCollectInCrystalLandDelegate(tsf);
        }
    }

    public event Action<Transform, int> OnCrystalLandInBattleCountDelegate;
    /// <summary>
    /// target and count are forwarded together.
    /// </summary>
    public void SetCrystalLandInBattleCount(Transform target, int count)
    {
        if(null != OnCrystalLandInBattleCountDelegate)
        {
            OnCrystalLandInBattleCountDelegate(target, count);
        }
    }

    #endregion

    #region RoleTitle
    /// <summary>
    /// selectId is not checked against the ids in data.
    /// </summary>
    public event Action<List<TitleInMsg>, int> OnRoleTitleInfoDelegate;
    public void SetRoleTitleInfo(List<TitleInMsg> data,int selectId)
    {
        if(null != OnRoleTitleInfoDelegate)
        {
            OnRoleTitleInfoDelegate(data, selectId);
        }
    }

    /// <summary>
    /// A parameterless event. Subscribers receive no title id through it.
    /// </summary>
    public event Action OnRoleTitleIdChangeDelegate;
    /// <summary>
    /// 寻找称号中称号ID发生变化 此事件传来的数据 在界面之下
    /// </summary>
    public void SetRoleTitleIdChange()
    {
        // Carries no data. Subscribers only learn that the change happened.
        if(null != OnRoleTitleIdChangeDelegate)
        {
            OnRoleTitleIdChangeDelegate();
        }
    }

    #endregion

    #region SuperWings
    /// <summary>
    /// go is passed as the same GameObject reference.
    /// </summary>
    public void AddSuperWingModle(UnityEngine.GameObject go)
    {
        if(OnAddSuperWingModle != null)
        {
            OnAddSuperWingModle(go);
        }
    }

    /// <summary>
    /// The array is forwarded, null or empty included.
    /// </summary>
    public void HandleUpdateWingBagList(SuperWingData[] data)
    {
        if (null != OnHandleUpdateWingBagList)
        {
            OnHandleUpdateWingBagList(data);
        }
    }
    #endregion

    #region SacredRuins
    /// <summary>
    /// The SacredRuins wrappers omit braces around their single invocation. They behave the same as
    /// the braced wrappers.
    /// </summary>
    public event Action<CopyTeamInfoChg> OnSacredRuinsMatchPlayerEnd;
    public void HandleSacredRuinsMatchPlayerEnd(CopyTeamInfoChg InfoChg)
    {
        if(null != OnSacredRuinsMatchPlayerEnd)
            OnSacredRuinsMatchPlayerEnd(InfoChg);
    }

    public event Action<bool> OnSacredRuinsMatchResult;
    /// <summary>
    /// IsShow is forwarded unchanged.
    /// </summary>
    public void HandleOnSacredRuinsMatchResult(bool IsShow)
    {
        if(null != OnSacredRuinsMatchResult)
            OnSacredRuinsMatchResult(IsShow);
    }

    public event Action<int, CrossBattleEndRewardItem[], CrossBattleEndRewardItem[]> OnSacredRuinsBattleStatistic;
    /// <summary>
    /// The win and loss reward arrays are passed together with selfGroupResult, which is not
    /// interpreted here.
    /// </summary>
    public void HandleOnSacredRuinsBattleStatistic(int selfGroupResult, CrossBattleEndRewardItem[] winRewards, CrossBattleEndRewardItem[] loseRewards)
    {
        if(null != OnSacredRuinsBattleStatistic)
            OnSacredRuinsBattleStatistic(selfGroupResult, winRewards, loseRewards);
    }

    public event Action<byte, CrossBattleEndPlayerInfo[]> OnSacredRuinsEndPlayerInfoNoti;
    /// <summary>
    /// num is a byte, so callers can pass only 0 to 255. It is not compared with players.Length.
    /// </summary>
    public void HandleOnSacredRuinsEndPlayerInfoNoti(byte num, CrossBattleEndPlayerInfo[] players)
    {
        if(null != OnSacredRuinsEndPlayerInfoNoti)
            OnSacredRuinsEndPlayerInfoNoti(num, players);
    }

    public event Action<uint, uint> OnSacredRuinsShowScore;
    /// <summary>
    /// The two scores are forwarded as uint, with blue first and red second.
    /// </summary>
    public void HandleOnSacredRuinsShowScore(uint blueScore, uint redScore)
    {
        if(null != OnSacredRuinsShowScore)
            OnSacredRuinsShowScore(blueScore, redScore);
    }

    public event Action<ECrossBattleStatusType, uint> OnSacredRuinsOpenStatus;
    /// <summary>
    /// seconds is uint and is forwarded as given.
    /// </summary>
    public void HandleOnSacredRuinsOpenStatus(ECrossBattleStatusType type, uint seconds)
    {
        if(null != OnSacredRuinsOpenStatus)
            OnSacredRuinsOpenStatus(type, seconds);
    }

    public event Action<byte> OnSacredRuinsLeftTips;
    /// <summary>
    /// showId is a byte and passes through unchanged.
    /// </summary>
    public void HandleOnSacredRuinsLeftTips(byte showId)
    {
        if(null != OnSacredRuinsLeftTips)
            OnSacredRuinsLeftTips(showId);
    }

    public event Action<int> OnSacredRuinsKillCount;
    /// <summary>
    /// count is forwarded with no range check.
    /// </summary>
    public void HandleOnSacredRuinsKillCount(int count)
    {
        if(null != OnSacredRuinsKillCount)
            OnSacredRuinsKillCount(count);
    }

    public event Action<ulong, float, float, UnityEngine.Quaternion> OnSacredRuinsMinMapUpdate;
    /// <summary>
    /// Quaternion is a struct, so each subscriber gets a copy of rot. x and y are forwarded
    /// unscaled.
    /// </summary>
    public void HandleOnSacredRuinsMinMapUpdate(ulong ID, float x, float y, UnityEngine.Quaternion rot)
    {
        if(null != OnSacredRuinsMinMapUpdate)
            OnSacredRuinsMinMapUpdate(ID, x, y, rot);
    }

    public event Action<ulong, MainBattleUI.E_MinMapPointType, float, float> OnAddSacredRuinsMinMapPoint;
    /// <summary>
    /// The point type and position arrive together with its ulong ID.
    /// </summary>
    public void HandleOnAddSacredRuinsMinMapPoint(ulong ID, MainBattleUI.E_MinMapPointType type, float x, float y)
    {
        if(null != OnAddSacredRuinsMinMapPoint)
            OnAddSacredRuinsMinMapPoint(ID, type, x, y);
    }

    public event Action<ulong> OnDeleteSacredRuinsMinMapPoint;
    /// <summary>
    /// Only the ulong ID is sent, the same kind of ID that HandleOnAddSacredRuinsMinMapPoint
    /// carries. No type or position is included.
    /// </summary>
    public void HandleOnDeleteSacredRuinsMinMapPoint(ulong ID)
    {
        if(null != OnDeleteSacredRuinsMinMapPoint)
            OnDeleteSacredRuinsMinMapPoint(ID);
    }
    #endregion

    #region PlayGuide
    /// <summary>
    /// The config array is passed by reference to the handler.
    /// </summary>
    public void PlayGuideInitDatas(PlayGuideConfig[] pgcfgs)
    {
        if (null != OnPlayGuideInitDatas)
        {
            OnPlayGuideInitDatas(pgcfgs);
        }
    }
    #endregion

    #region Delegates
    /// <summary>
    /// Delegate types with distinct names are not assignable to one another, even when their
    /// signatures match.
    /// </summary>
    public delegate void AbyssGetRewardRstDelegate(int levelIndex);
    public delegate void AbyssRefreshRstDelegate();
    public delegate void AcquireActiveCode();
    public delegate void ActiveAutoBattleBtnDelegate(bool active, int openVipLv);
    public delegate void ActiveDailyTask_BeginBtnDelegate(bool active);
    public delegate void ActiveEXButtonDelegate(bool active);
    public delegate void ActiveExFxDelegate(bool bShow);
    public delegate void ActiveHPButtonDelegate(bool _active);
    public delegate void ActiveLevelStarCounterDelegate(bool active);
    public delegate void ActiveNPCDialogBtnDelegate(bool show, Action onDialogCallBack);
    public delegate void ActiveQualifyAddButtonDelegate(int cost);
    public delegate void ActiveQualifyBtnDelegate(bool active);
    public delegate void ActiveQualifyRevertButtonDelegate(bool active);
    public delegate void ActiveSkillPageRstDelegate();
    /// <summary>
    /// The longest signature in this group. A handler must accept all six parameters in this order.
    /// </summary>
    public delegate void AddBattleHUDDelegate(Camera gameCamera, Transform target, string targetName, uint targetID, BattleHUDUI.E_HUDColor_Type type, BattleHUDUI.E_HUDFrame_Type levelType);
    public delegate void AddBossBuffDelegate(int index, int buffId, float leftTime, bool isBuff);
    /// <summary>
    /// Has the same parameter list as AddBossBuffDelegate but is a different type, so a variable of
    /// one cannot be assigned to a variable of the other without conversion.
    /// </summary>
    public delegate void AddBuffDelegate(int index, int buffId, float leftTime, bool isBuff);
    public delegate void AddChatBubbeDelegate(Camera gameCamera, Transform target, uint targetID, string msg);
    public delegate void AddComoboDelegate(float decideTime);
    public delegate void AddDropHintDelegate(Camera gameCamera, Transform target, ulong targetID, bool isEquipment, E_UI_ITEMS_QUALITY quality, string msg);
    public delegate void AddItemToBagDelegate(int index, BagType type, UIItem _item);
    public delegate void AddManorPlayerHUDDelegate(bool myteam, PlayerInfo info);
    public delegate void AddMiniMapMonsterDelegate(Transform monster, MinMapCtrl.E_Actor_Type type);
    public delegate void AddMyUnionMemberDelegate(UnionMemberData[] datas, UnionMemberData.Union_Job myJob, int memberCount, int maxCount);
    public delegate void AddNormalBagCellDelegate(int addCount);
    public delegate void AddNpcBillboardDelegate(Camera gameCamera, Transform target, int npcID, string npcName, Vector3 nameColor, string hintIconName, float posOffset);
    public delegate void AddPlayerBillboardDelegate(Camera gameCamera, Transform target, string teamName, string playerName, string vipLv, int titleId);
    public delegate void AddUnionApplyMemberDelegate(UnionMemberData[] datas, bool refresh);
    public delegate void AddWingDisplayModleDelegate(GameObject go);
    public delegate void AdvancedSkillDelegate(SkillInfo middleSkillInfo, SkillInfo advancedSkillInfo);
    /// <summary>
    /// Its parameters match AllSystemPowerPercentsRes, which forwards exactly these two values.
    /// </summary>
    public delegate void AllSystemPowerPercentsResDelegate(float[] powerPercents, int totalMaxPower);
    public delegate void AlterAccountFailureDelegate();
    public delegate void ArtQualityToggleDelegate(bool on);
    /// <summary>
    /// Its parameters match AutoPVPEnd, which forwards win and endcallback in this order.
    /// </summary>
    public delegate void AutoPVPEndDelegate(bool win, Action endcallback);
    public delegate void AutoPVPOverWantRefreshDataDelegate();
    public delegate void BackNextAstrologyDataDelegate(AstrologyData curData, AstrologyData nextData);
    #endregion

}

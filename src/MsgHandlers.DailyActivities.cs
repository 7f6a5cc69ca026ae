/*
 * Handlers for server replies on signing, levels, PvP, achievements, online rewards, VIP, items,
 * friends, the golden hall and union manor fights. Each handler that reads its reply builds the
 * message class, fills it with FromByteArray from rcvBuf at bufOffset for msgLen bytes, and hands
 * fields to GUIGlobalEvent, GUIGlobalEventHandler, GamePlayEvent or a manager. Lists that arrive
 * in pages gather in static lists shared by every call. Achievement and param pages therefore rely
 * on their begin, data and end messages arriving in that order, and friends and invites rely on
 * isListStart and isListEnd. The remaining handlers only log the reply's name.
 */
using System;
using System.Collections.Generic;

public partial class MsgHandlers
{
    // Paged replies: the begin/start message clears, the data pages add, the end message raises.
    static List<AchievementStruct> ms_lstAchievements = new List<AchievementStruct>();
    /// <summary>
    /// Param pages collect here; the end message hands this list to AchievementManager.SetParams
    /// and raises no GUI event of its own.
    /// </summary>
    static List<AchievementParamStruct> ms_lstAchievementParams = new List<AchievementParamStruct>();
    /// <summary>
    /// Friend pages collect here until isListEnd, when the GUI gets a copy, so a later Clear for a
    /// new listing leaves that copy as it was.
    /// </summary>
    static List<FriendListItem> ms_lstFriends = new List<FriendListItem>();
    /// <summary>
    /// Invite pages follow the same start, page and end flags as the friend list.
    /// </summary>
    static List<FriendInviteListItem> ms_lstFriendInvites = new List<FriendInviteListItem>();

    /// <summary>
    /// Passes the parsed signDailySys on to the sign screen together with a config list.
    /// </summary>
    static void OnGetSignDailySysInfoRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetSignDailySysInfoRes msg = new GCGetSignDailySysInfoRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // SignSysConfig has no members yet, so the config list goes out empty.
        GUIGlobalEvent.Instance().SetSignUIInfo(msg.signDailySys, new List<SignSysConfig>());
    }

    /// <summary>
    /// Only alreadyReceiveBaseGift is used from this reply.
    /// </summary>
    static void OnGetSignGiftRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetSignGiftRes msg = new GCGetSignGiftRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The sign tip stays on while the daily base gift is unclaimed.
        GUIGlobalEvent.Instance().SetSignTip(!msg.alreadyReceiveBaseGift);
    }

    /// <summary>
    /// Like most handlers below, this one only writes a log line: the reply is never parsed, so its
    /// bytes go unread and no state changes.
    /// </summary>
    static void OnRegionEndRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCREGIONENDRST has no listener");
    }

    static void OnNewLogicCopyMonsters(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCNEWLOGICCOPYMONSTERS has no listener");
    }

    static void OnNewLogicSkillRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCNEWLOGICSKILLRST has no listener");
    }

    static void OnNewLogicBuffStart(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCNEWLOGICBUFFSTART has no listener");
    }

    static void OnNewLogicObjBuffs(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCNEWLOGICOBJBUFFS has no listener");
    }

    static void OnCopyProcDropMoneyExp(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: COPY_PROCDROPMONEY_EXP has no listener");
    }

    static void OnSrvNotfy(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_SRV_NOTFY has no listener");
    }

    static void OnPlayerSceneLoadedAck(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: REQ_PLAYER_SCENE_LOADED_ACK has no listener");
    }

    static void OnPlayerQteRewardList(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_PLAYER_QTE_REWARD_LIST has no listener");
    }

    static void OnAddActionPointByCrystal(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ADD_ACTION_POINT_BY_CRYSTAL has no listener");
    }

    static void OnGetAddActionPointStatusRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_ADD_ACTION_POINT_STATUS_RES has no listener");
    }

    static void OnPropertyInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PROPERTY_INFO has no listener");
    }

    static void OnGetRewardToReachLevelInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetRewardToReachLevelInfo msg = new GCGetRewardToReachLevelInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // ReachLevelConfig has no members yet, so the list goes out empty and info.hasReceiveGift has nowhere to go.
        GUIGlobalEvent.Instance().SetReachLevelInfo(new List<ReachLevelConfig>());
    }

    static void OnReceiveReachLevelGiftRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: RECEIVE_REACH_LEVEL_GIFT_RES has no listener");
    }

    static void OnItemUpRewardInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ITEM_UP_REWARD_INFO has no listener");
    }

    static void OnPickItemUpRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_PICK_ITEM_UP_REWARD_RST has no listener");
    }

    static void OnRefreshCopyLevelStatus(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: REFRESH_COPY_LEVEL_STATUS has no listener");
    }

    static void OnAddCopyLevelChallengeRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ADD_COPY_LEVEL_CHALLENGE_RES has no listener");
    }

    static void OnGetDailyTaskListRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GET_DAILY_TASK_LIST_RES has no listener");
    }

    static void OnGCNoticeCliDailyTaskCompleteRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_NOTICE_CLI_DAILY_TASK_COMPLETE_RES has no listener");
    }

    static void OnAddActionPointTiming(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ADD_ACTION_POINT_TIMING has no listener");
    }

    static void OnGetAddSixtyActionPointTime(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_ADD_SIXTY_ACTION_POINT_TIME has no listener");
    }

    static void OnDiceRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: DICE_RES has no listener");
    }

    static void OnGetTaskGiftForDailyTaskRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_TASK_GIFT_FOR_DAILY_TASK_RES has no listener");
    }

    static void OnAbandonTaskRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ABANDON_TASK_RES has no listener");
    }

    static void OnCompleteTaskRNRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: COMPLETE_TASK_RN_RES has no listener");
    }

    static void OnRandGridAwardRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: RANDGRIDAWARDRES has no listener");
    }

    static void OnGetValuableBoxInDailyBoxRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_VALUABLE_BOX_IN_DAILY_BOX_RES has no listener");
    }

    static void OnAddDiceCountRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ADD_DICE_COUNT_RES has no listener");
    }

    /// <summary>
    /// Passes only defeatRate on to the GUI.
    /// </summary>
    static void OnFightingDefeatRateRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileFightingDefeatRateRst msg = new GCMobileFightingDefeatRateRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().FightingDefeatRes(msg.defeatRate);
    }

    static void OnLockChatLeftTimeChangeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_LOCK_CHAT_LEFT_TIME_CHANGE_RST has no listener");
    }

    static void OnLockChatLeftTimeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_LOCK_CHAT_LEFT_TIME_RST has no listener");
    }

    /// <summary>
    /// The whole parsed message goes to GamePlayEvent rather than to a GUI event, so gameplay code
    /// reads its fields itself.
    /// </summary>
    static void OnPvpFightEnd(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePvpFightEnd msg = new GCMobilePvpFightEnd();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GamePlayEvent.Instance().PvpFightEnd(msg);
    }

    static void OnPvpInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_PVP_INFO_RST has no listener");
    }

    static void OnPvpGetPrizeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_PVP_GET_PRIZE_RST has no listener");
    }

    /// <summary>
    /// Passes the parsed rank entries straight to the PvP ranking refresh.
    /// </summary>
    static void OnPvpRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePvpRankListRst msg = new GCMobilePvpRankListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetRefreshPVPRanks(msg.rankInfos);
    }

    static void OnPvpDoublePrizeTimeInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_PVP_DOUBLE_PRIZE_TIME_INFO has no listener");
    }

    static void OnPVPAddChallengeNum(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: PVP_ADD_CHALLENGE_NUM has no listener");
    }

    /// <summary>
    /// Applies a server restore of an object's HP and, for the local player, refreshes HP and MP on
    /// screen.
    /// </summary>
    static void OnObjHpMpRestore(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileObjHpMpRestore msg = new GCMobileObjHpMpRestore();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A known actor's HP is set from curHp, and an id with no actor is skipped here; the
        // local-player refresh below still runs on the id alone.
        Actor actor = ActorManager.Instance().Find(msg.objID);
        if (actor != null)
            actor.ActorData.HP = (int)msg.curHp;
        // The local player's HP and MP show on the battle screen.
        if (msg.objID == MyPlayerInfo.Instance().ID)
        {
            // HP and MP go to separate events, each with its current and max values cast to int.
            GUIGlobalEvent.Instance().RefreshBattleHp((int)msg.curHp, (int)msg.maxHp);
            GUIGlobalEvent.Instance().RefreshBattelMp((int)msg.curMp, (int)msg.maxMp);
        }
    }

    /// <summary>
    /// Only the arrival of this message matters: its parsed fields are not read.
    /// </summary>
    static void OnGCAchievementListPageBeginRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementListPageBeginRst msg = new GCMobileAchievementListPageBeginRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Without this clear, a new listing would add to the last one; a data page that comes
        // before any begin message appends to whatever was left.
        ms_lstAchievements.Clear();
    }

    static void OnGCAchievementListPageDataRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementListPageDataRst msg = new GCMobileAchievementListPageDataRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Only the first itemNum entries are read: for example, itemNum 3 adds entries 0 to 2 and
        // leaves the rest of achievementListPage.
        for (int i = 0; i < msg.page.itemNum; i++)
            ms_lstAchievements.Add(msg.page.achievementListPage[i]);
    }

    /// <summary>
    /// Raises the achievement list refresh with what AchievementManager.SetAchievements returns for
    /// the gathered list.
    /// </summary>
    static void OnGCAchievementListPageEndRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementListPageEndRst msg = new GCMobileAchievementListPageEndRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().RefreshAchievementList(AchievementManager.Instance().SetAchievements(ms_lstAchievements));
    }

    /// <summary>
    /// Applies one achievement's new state; isEstablished and isRewarded arrive as numbers, and any
    /// nonzero value counts as true.
    /// </summary>
    static void OnGCAchievementChangeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementChangeRst msg = new GCMobileAchievementChangeRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The index is the achievement's place in the received list.
        AchievementItem item = AchievementManager.Instance().ChangeAchievement(msg.id, msg.isEstablished != 0, msg.isRewarded != 0);
        // No refresh is raised when the manager returns null; an id missing from the gathered list
        // makes FindIndex give -1 as the index.
        if (item != null)
            GUIGlobalEvent.Instance().RefreshAchievementitem(item, ms_lstAchievements.FindIndex(a => a.id == msg.id));
    }

    /// <summary>
    /// Applies the result of a reward claim through AchievementManager.OnGetReward, using the
    /// result code and the id.
    /// </summary>
    static void OnGCAchievementGetRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementGetRewardRst msg = new GCMobileAchievementGetRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        AchievementItem item = AchievementManager.Instance().OnGetReward(msg.result, msg.id);
        // As for a change, the GUI gets the item with its index in the gathered list, or -1 when
        // it is absent.
        if (item != null)
            GUIGlobalEvent.Instance().RefreshAchievementitem(item, ms_lstAchievements.FindIndex(a => a.id == msg.id));
    }

    /// <summary>
    /// Starts a new param listing; as with achievements, the parsed fields are not read.
    /// </summary>
    static void OnGCAchievementParamListPageBeginRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementParamListPageBeginRst msg = new GCMobileAchievementParamListPageBeginRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        ms_lstAchievementParams.Clear();
    }

    static void OnGCAchievementParamListPageDataRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementParamListPageDataRst msg = new GCMobileAchievementParamListPageDataRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Reads itemNum entries of achievementParamListPage, in the same way as achievement pages.
        for (int i = 0; i < msg.page.itemNum; i++)
            ms_lstAchievementParams.Add(msg.page.achievementParamListPage[i]);
    }

    /// <summary>
    /// Unlike the achievement end message, this one raises no GUI event.
    /// </summary>
    static void OnGCAchievementParamListPageEndRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementParamListPageEndRst msg = new GCMobileAchievementParamListPageEndRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        AchievementManager.Instance().SetParams(ms_lstAchievementParams);
    }

    /// <summary>
    /// ChangeParam returns the items a condition's param change affects, and each one is refreshed
    /// at its index in the gathered list.
    /// </summary>
    static void OnGCAchievementParamChangeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAchievementParamChangeRst msg = new GCMobileAchievementParamChangeRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // An empty result raises no refresh; FindIndex runs its predicate at once, so each lookup
        // uses the current item's id.
        foreach (AchievementItem item in AchievementManager.Instance().ChangeParam(msg.condition, msg.param))
            GUIGlobalEvent.Instance().RefreshAchievementitem(item, ms_lstAchievements.FindIndex(a => a.id == item.id));
    }

    /// <summary>
    /// Sends the current online reward step and the seconds left, cast to int.
    /// </summary>
    static void OnGCQueryOnlineReward(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileQueryOnlineRewardStateRst msg = new GCMobileQueryOnlineRewardStateRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().RefreshOnlineTime(msg.step, (int)msg.leftTime);
    }

    /// <summary>
    /// Reports a reward claim with its error code, the next step and that step's time left cast to
    /// int.
    /// </summary>
    static void OnGCGetOnlineRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGetOnlineRewardRst msg = new GCMobileGetOnlineRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().GetOnliineRewardsRst(msg.errCode, msg.newStep, (int)msg.newLeftTime);
    }

    static void OnGCMobileVipInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileVipInfo msg = new GCMobileVipInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        VipData vip = msg.vipData;
        // VipManager stores the data before the detail VIP refresh is raised from the same VipData
        // fields.
        VipManager.Instance().SetVipData(vip);
        GUIGlobalEvent.Instance().SetRefreshDetailVip(vip.vipLevel, vip.getRewards, vip.getDailyRewards, vip.startVipLevelOfDailyRewards);
    }

    static void OnGCMobileVipPickRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_VIP_PICK_REWARD_RST has no listener");
    }

    static void OnGCQueryRoleVipLvRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCQueryRoleVipLvRst msg = new GCQueryRoleVipLvRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Copies the datas array into a new list for the event.
        GUIGlobalEvent.Instance().SetRoleVipInfoRst(new List<RoleVipLvData>(msg.datas));
    }

    /// <summary>
    /// Forwards the gain reason, item count and items as parsed.
    /// </summary>
    static void OnGCGainItemDispNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGainItemDispNoti msg = new GCGainItemDispNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().GainItemDispNoti(msg.gainReason, msg.itemNum, msg.gainedItems);
    }

    /// <summary>
    /// Bag gains are filtered and then sent through the same event as other gains.
    /// </summary>
    static void OnGCGainItemDispNotiInBag(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGainItemDispNotiInBag msg = new GCGainItemDispNotiInBag();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Keeps only slots whose itemType is nonzero, so the count sent is the number of real
        // items: for example, two filled slots and three empty ones give itemNum 2.
        List<ItemNotiInfo> items = new List<ItemNotiInfo>();
        foreach (ItemNotiInfo item in msg.gainedItems)
            if (item.itemType != 0) // 0: empty slot
                items.Add(item);
        // The bag's notice carries no gain reason.
        GUIGlobalEvent.Instance().GainItemDispNoti(0, (ushort)items.Count, items.ToArray());
    }

    static void OnGCStartScoopMineRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_START_SCOOP_MINE_RES has no listener");
    }

    static void OnGCScoopMineSysRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_SCOOP_MINE_SYS_RES has no listener");
    }

    static void OnGCGetMineRewarRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GET_MINE_REWARD_RES has no listener");
    }

    static void OnGCUseScoopMineBuffRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_USE_SCOOP_MINE_BUFF_RES has no listener");
    }

    static void OnGCDevilSquareInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_DEVIL_SQUARE_INFO_RST has no listener");
    }

    static void OnGCDevilSquareFightRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_DEVIL_SQUARE_FIGHT_RST has no listener");
    }

    /// <summary>
    /// Copies rollRewards into a new list and passes it with defeatWaves to the lottery screen.
    /// </summary>
    static void OnGCDevilSquareFightRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileDevilSquareFightRewardRst msg = new GCMobileDevilSquareFightRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetDevilSquareLotteryAllRwd(new List<DevilSquareRewardInfo>(msg.rollRewards), msg.defeatWaves);
    }

    static void OnGCDevilSquareButTimesRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_DEVIL_SQUARE_BUT_TIMES_RST has no listener");
    }

    /// <summary>
    /// Passes the added challenge time, with addTimeSec cast to int.
    /// </summary>
    static void OnGCDevilSquareAddTimeNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileDevilSquareAddTimeNoti msg = new GCMobileDevilSquareAddTimeNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetDevilSquareAddChallengeTime((int)msg.addTimeSec);
    }

    static void OnOperateOtherActionRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: OPERATE_OTHER_ACTION_RES has no listener");
    }

    static void OnGetOperateOtherActionGiftRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_OPERATE_OTHER_ACTION_GIFT_RES has no listener");
    }

    /// <summary>
    /// Hands the parsed result to the total login screen unchanged.
    /// </summary>
    static void OnGCGetLoginSevenGiftStatusRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetLoginSevenGiftStatusRes msg = new GCGetLoginSevenGiftStatusRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetTotalLoginDeliverDataToUI(msg.result);
    }

    static void OnGCGetLoginSevenGiftRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GET_LOGIN_SEVEN_GIFT_RES has no listener");
    }

    /// <summary>
    /// These bloody castle handlers log only the reply's name, without the no-listener note, and
    /// parse nothing.
    /// </summary>
    static void OnGetBloodyCastleInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_BLOODY_CASTLE_INFO_RST");
    }

    static void OnBloodyCastleStartMatchRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_START_MATCH_RST");
    }

    static void OnBloodyCastleMatchResultRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_MATCH_RESULT_RST");
    }

    static void OnBloodyCastleCancelMatchRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_CANCEL_MATCH_RST");
    }

    static void OnBloodyCastleAcquaredExpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_ACQUARED_EXP_RST");
    }

    static void OnBloodyCastleCoffinHurtInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_COFFIN_HURT_INFO_RST");
    }

    static void OnBloodyCastleCoffinRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_COFFIN_REWARD_RST");
    }

    static void OnBloodyCastleRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_REWARD_RST");
    }

    static void OnBloodyCastleTimeOutNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_CASTLE_TIME_OUT_NOTI");
    }

    static void OnBloodyAddTeamByInviteRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BLOODY_ADD_TEAM_BY_INVITE_RST");
    }

    static void OnGCQueryRankCenterTokenRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_QUERY_RANK_CENTER_TOKEN_RST");
    }

    static void OnGCRankCenterSendHeartRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_RANK_CENTER_SEND_HEART_RST");
    }

    static void OnGCRankCenterRecvHeartRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_RANK_CENTER_RECV_HEART_RST has no listener");
    }

    /// <summary>
    /// Passes recvInfo on to the friend screen.
    /// </summary>
    static void OnGCGetFriendRecvAPInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetFriendRecvAPInfoRst msg = new GCGetFriendRecvAPInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetGameFriendRcvInfo(msg.recvInfo);
    }

    static void OnGCFriendSendAPRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_FRIEND_SEND_AP_RST has no listener");
    }

    static void OnGCFriendRecvAPRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_FRIEND_RECV_AP_RST has no listener");
    }

    static void OnGCFriendBatchSendAPRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_FRIEND_BATCH_SEND_AP_RST has no listener");
    }

    static void OnGCFriendBatchRecvAPRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_FRIEND_BATCH_RECV_AP_RST has no listener");
    }

    static void OnGCQueryRecvHeartInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_QUERY_RECV_HEART_INFO_RST has no listener");
    }

    static void OnGCGetFriendListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetFriendListRst msg = new GCGetFriendListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A start page drops the previous listing; a reply with both flags set carries a whole
        // list in one message.
        if (msg.isListStart)
            ms_lstFriends.Clear();
        // Only the first validEleNum entries of friendList are taken, and any entries after them
        // are ignored.
        for (int i = 0; i < msg.validEleNum; i++)
            ms_lstFriends.Add(msg.friendList[i]);
        // Nothing reaches the GUI until the end flag arrives; then it gets a copy of the gathered
        // list.
        if (msg.isListEnd)
            GUIGlobalEvent.Instance().SetGameFriendsInfo(new List<FriendListItem>(ms_lstFriends));
    }

    /// <summary>
    /// Uses the same paging as the friend list, over inviteList.
    /// </summary>
    static void OnGCGetFriendInviteListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetFriendInviteListRst msg = new GCGetFriendInviteListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.isListStart)
            ms_lstFriendInvites.Clear();
        for (int i = 0; i < msg.validEleNum; i++)
            ms_lstFriendInvites.Add(msg.inviteList[i]);
        if (msg.isListEnd)
            GUIGlobalEvent.Instance().SetGameInviteReq(new List<FriendInviteListItem>(ms_lstFriendInvites));
    }

    static void OnGCAddFriendRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ADD_FRIEND_RST has no listener");
    }

    static void OnGCAgreeFriendRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_AGREE_FRIEND_RST has no listener");
    }

    static void OnGCDelFriendRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_DEL_FRIEND_RST has no listener");
    }

    static void OnGCGetFriendDetailInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetFriendDetailInfoRst msg = new GCGetFriendDetailInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Array.ConvertAll keeps order and count: each playerEquip entry becomes one UIItem with
        // its type, level, gem slots and attaches, and keeps the entry itself in itemMsgRef.
        UIItem[] equipments = Array.ConvertAll(msg.remoteInfo.playerEquip, e => new UIItem { Type = e.itemType, Level = e.itemLev, GemSlots = e.stones, Attaches = e.itemAttach, itemMsgRef = e });
        GUIGlobalEvent.Instance().SetGoodFriendEquip(msg.remoteInfo, equipments, msg.signetList);
    }

    static void OnGCMobileDrawGoldenHallBoxRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileDrawGoldenHallBoxRst msg = new GCMobileDrawGoldenHallBoxRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The drawn items go to the get-item popup; requestNum is how many were drawn.
        UIItem[] items = new UIItem[msg.requestNum];
        // Item i pairs drawedItemType[i] with drawedItemNum[i]: requestNum 10 builds ten UIItems
        // from the first ten entries, and requestNum 0 sends an empty array.
        for (int i = 0; i < items.Length; i++)
            items[i] = new UIItem { Type = msg.drawedItemType[i], Count = (int)msg.drawedItemNum[i] };
        GUIGlobalEvent.Instance().GetItemPopupDatas(items);
    }

    /// <summary>
    /// Passes only goldCastSpecialEndTime, as the sale lottery's end time.
    /// </summary>
    static void OnGCMobileGoldenHallBoxBaseInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGoldenHallBoxBaseInfoRst msg = new GCMobileGoldenHallBoxBaseInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetSaleLotteryEndTime(msg.goldCastSpecialEndTime);
    }

    /// <summary>
    /// The manor info, bid and bid list replies go whole to GUIGlobalEventHandler, which reads
    /// their fields itself.
    /// </summary>
    static void OnGCMobileUnionGetManorInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionGetManorInfoRst msg = new GCMobileUnionGetManorInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnManorInfoRst(msg);
    }

    static void OnGCMobileUnionBidRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionBidRst msg = new GCMobileUnionBidRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnManorBidRst(msg);
    }

    static void OnGCMobileUnionGetBidListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionGetBidListRst msg = new GCMobileUnionGetBidListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnManorBidListRst(msg);
    }

    static void OnGCMobileUnionGetFightInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionGetFightInfoRst msg = new GCMobileUnionGetFightInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // MobileUnionFightInfo builds scoreInfo with two entries, so indices 0 and 1 are the two
        // unions; each totalScore is cast to int.
        MobileUnionFightScoreInfo[] scores = msg.fightInfo.scoreInfo;
        GUIGlobalEvent.Instance().RefreshCurrentManorFightInfo(scores[0].unionName, (int)scores[0].totalScore, scores[1].unionName, (int)scores[1].totalScore);
    }

    static void OnGCMobileUnionFightEndNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionFightEndNtf msg = new GCMobileUnionFightEndNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The score panel is refreshed from scones, the same way as for the fight-info reply,
        // before GUIGlobalEventHandler handles the end.
        GUIGlobalEvent.Instance().RefreshCurrentManorFightInfo(msg.scones[0].unionName, (int)msg.scones[0].totalScore, msg.scones[1].unionName, (int)msg.scones[1].totalScore);
        GUIGlobalEventHandler.Instance().OnManorFightEnd(msg);
    }

    /// <summary>
    /// Only a refusal has an effect: any rst other than EMobileUnionFightEnterOk is shown in an OK
    /// dialog, and a successful join does nothing here.
    /// </summary>
    static void OnGCMobileUnionJoinFightRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionFightRst msg = new GCMobileUnionFightRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The join was refused: why.
        if (msg.rst != (int)EMobileUnionRst.EMobileUnionFightEnterOk)
            Helper.showOpMsgWithOK(msg.rst);
    }

    static void OnGCMobileUnionFightJoinedInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionFightJoinedInfo msg = new GCMobileUnionFightJoinedInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // MainUI.E_QUICK_ENTER_TYPE has no members yet, so its default goes out.
        GUIGlobalEvent.Instance().UnionManorFightCountDownTimer(msg.fightStartCountdown, default(MainUI.E_QUICK_ENTER_TYPE));
        // The countdown event is raised before the joined info goes to GUIGlobalEventHandler.
        GUIGlobalEventHandler.Instance().OnManorFightJoinedInfo(msg);
    }

    /// <summary>
    /// Only a successful pick changes state; any other result is dropped without a message.
    /// </summary>
    static void OnGCMobileUnionFightPickRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionFightPickRewardRst msg = new GCMobileUnionFightPickRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The manor's reward is taken: it can no longer be picked.
        if (msg.rst == (int)EMobileUnionRst.EMobileUnionFightPickRewardOk)
            GUIGlobalEvent.Instance().UnionManorFightCanPickAward(false, msg.manorId);
    }

    static void OnGCMobileUnionFightDieDataNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_UNION_FIGHT_DIE_DATA_NTF has no listener");
    }

    static void OnGCMobileUnionFightQuickEntryRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_UNION_FIGHT_QUICK_ENTRY_RST has no listener");
    }

    static void OnGCMobileSoloCopyFightReportReq(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_SOLOCOPY_FIGHT_REPORT_REQ has no listener");
    }

    static void OnGCGoldenHall(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GOLDEN_HALL has no listener");
    }

    /// <summary>
    /// Passes whether the guard succeeded, along with the guard union's name and id, to the result
    /// screen.
    /// </summary>
    static void OnGcGoldenHallFightEnd(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGoldenHallFightEnd msg = new GCGoldenHallFightEnd();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().GlobalCastleshowResult(msg.isGuardSucceed, msg.guardUnionName, msg.guardUnionID);
    }

    static void OnGoldenHallUseThunderRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GOLDEN_HALL_USE_THUNDER_RST has no listener");
    }

    /// <summary>
    /// Passes the thunder uses left and thunderDmgInfo to the golden hall screen.
    /// </summary>
    static void OnGoldenHallThunderInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGoldenHallThunderInfoRst msg = new GCGoldenHallThunderInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().setGoldenHallThunderInfo(msg.canUseThunderTimes, msg.thunderDmgInfo);
    }
}

/*
 * Decodes server-to-client messages for pets, recharge, activities, escort, titles, artifacts,
 * union buffs and cross-server battle, and forwards their data to client singletons. Each handler
 * builds the matching message object, fills it with FromByteArray over the given slice of the
 * receive buffer, and passes fields to GUIGlobalEvent, GUIGlobalEventHandler, GamePayManager,
 * ActorManager or MyPlayerInfo. Handlers with no consumer only write a log line and leave the
 * buffer unread. The only state held here is ms_lstTitles, which the title-list begin, chunk and
 * end handlers build across three messages, so those messages must arrive in that order.
 */
using System.Collections.Generic;

public partial class MsgHandlers
{
    /// <summary>
    /// Decodes the pet revenge list and hands the whole message to GUIGlobalEventHandler; nothing
    /// is kept in this class.
    /// </summary>
    static void OnGCMobilePetRevegeList(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePetRevengeListRst msg = new GCMobilePetRevengeListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnPetRevengeListRst(msg);
    }

    /// <summary>
    /// Same pattern as the list reply: the decoded revenge result is passed on whole, with no check
    /// of its contents here.
    /// </summary>
    static void OnGCMobilePetRevegeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePetRevengeRst msg = new GCMobilePetRevengeRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnPetRevengeRst(msg);
    }

    /// <summary>
    /// Unlike the two replies above, only the newRevengeItem field of this notice is forwarded, so
    /// the message's other fields go no further.
    /// </summary>
    static void OnGCMobilePetRevengeNewItemNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePetRevengeNewItemNtf msg = new GCMobilePetRevengeNewItemNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnPetRevengeNewItem(msg.newRevengeItem);
    }

    /// <summary>
    /// The payload is never decoded; the message leaves a trace only in the log.
    /// </summary>
    static void OnGCSecurityInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: SRV_NOTIFY_CLI_ASK_CLIENT_INFO has no listener");
    }

    /// <summary>
    /// Marks each listed player as dead on the client by setting HP to 0 on the actor found for
    /// that id.
    /// </summary>
    static void OnGCMobileMultiPlayerDie(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileMultiPlayerDie msg = new GCMobileMultiPlayerDie();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The loop stops at the smaller of diePlayerNum and the array length, so a count larger
        // than the array cannot index past it: with diePlayerNum 5 and 3 ids, only 3 are read.
        for (int i = 0; i < msg.diePlayerNum && i < msg.diePlayerIDs.Length; i++)
        {
            Actor actor = ActorManager.Instance().Find(msg.diePlayerIDs[i]);
            // Ids that do not resolve to an actor in ActorManager are skipped without error.
            if (actor != null)
                actor.ActorData.HP = 0;
        }
    }

    /// <summary>
    /// Recharge data replies go to GamePayManager rather than to the UI event hubs; here the whole
    /// decoded message is passed.
    /// </summary>
    static void OnGCGetRechargeListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetRechargeListRst msg = new GCGetRechargeListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GamePayManager.Instance().SetRechargeList(msg);
    }

    /// <summary>
    /// Only the rechargeInfo part of the reply is forwarded.
    /// </summary>
    static void OnGCGetRechargeSysInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetRechargeSysInfoRst msg = new GCGetRechargeSysInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GamePayManager.Instance().SetRechargeSysInfo(msg.rechargeInfo);
    }

    /// <summary>
    /// An errorCode of 0 is taken as success; any other code ends here with no message, so the UI
    /// hears only about successful picks.
    /// </summary>
    static void OnPickMonthCardRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCPickMonthCardRewardRst msg = new GCPickMonthCardRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.errorCode == 0)
            GUIGlobalEvent.Instance().PickMonthCardRewardSuccess();
    }

    /// <summary>
    /// Same success rule as the month-card reward: only errorCode 0 reaches GUIGlobalEvent.
    /// </summary>
    static void OnGCPickFristRechargeRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCPickFristRechargeRewardRst msg = new GCPickFristRechargeRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.errorCode == 0)
            GUIGlobalEvent.Instance().PickFristRechargeRewardSuccess();
    }

    /// <summary>
    /// Inverse of the reward handlers: success is silent, and any non-zero errorCode shows an OK
    /// dialog with GamePayManager.PAY_NOT_MADE.
    /// </summary>
    static void OnGC_RefreshBalanceRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCRefreshBalanceRst msg = new GCRefreshBalanceRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.errorCode != 0)
            Helper.showOpMsgWithOK(GamePayManager.PAY_NOT_MADE);
    }

    /// <summary>
    /// Only productInfoList is forwarded; the rest of the reply is not read.
    /// </summary>
    static void OnGC_RechargeProductInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCRechargeProductInfoRst msg = new GCRechargeProductInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GamePayManager.Instance().SetProductInfo(msg.productInfoList);
    }

    /// <summary>
    /// Always shows an OK-only box. The PAY_CREDITED text is looked up in the string table, and
    /// getCrystal is substituted into it through string.Format, so the amount appears only where
    /// that text carries a {0} placeholder.
    /// </summary>
    static void OnGC_RechargeSuccessInfoNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCRechargeSuccessInfoNoti msg = new GCRechargeSuccessInfoNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, string.Format(GUIHelper.ParseStringTable(GamePayManager.PAY_CREDITED), msg.getCrystal));
    }

    /// <summary>
    /// The payload is not decoded; only the log records the message.
    /// </summary>
    static void OnGetOperationActionTaskInfoRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_OPERATION_ACTION_TASK_INFO_RES has no listener");
    }

    /// <summary>
    /// Only depositFundType is read from the reply and passed to GUIGlobalEvent.
    /// </summary>
    static void OnGetOperationActionTaskInfoEndRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetOperationActionTaskInfoEndRes msg = new GCGetOperationActionTaskInfoEndRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().DepositedFundType(msg.depositFundType);
    }

    static void OnGetOperationActionTaskInfoInThePlayerRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_OPERATION_ACTION_TASK_INFO_IN_THE_PLAYER_RES has no listener");
    }

    static void OnGetOperationActionTaskInfoInConfigRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_OPERATION_ACTION_TASK_INFO_IN_CONFIG_RES has no listener");
    }

    /// <summary>
    /// resCode is cast to OperationActionTaskResCode; a code the enum does not name still passes
    /// through as an unnamed enum value rather than failing.
    /// </summary>
    static void OnGetOperationActionTaskAwardRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetOperationActionTaskAwardRes msg = new GCGetOperationActionTaskAwardRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The activity id went out with the request; the reply does not carry it.
        GUIGlobalEvent.Instance().GetOperationActionTaskAwardRes((OperationActionTaskResCode)msg.resCode, 0);
    }

    /// <summary>
    /// Both GamePayManager fields are replaced from this one reply, activity first and then player;
    /// earlier values are overwritten, not merged.
    /// </summary>
    static void OnGetRechargePointExchangeInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetRechargePointExchangeInfoRst msg = new GCGetRechargePointExchangeInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GamePayManager.Instance().m_RechargePointActivity = msg.activityInfo;
        GamePayManager.Instance().m_RechargePointPlayer = msg.playerInfo;
    }

    /// <summary>
    /// The whole exchange reply goes to GamePayManager, the same owner as the exchange info above.
    /// </summary>
    static void OnGetRechargePointExchangeItemRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCRechargePointExchangeItemRst msg = new GCRechargePointExchangeItemRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GamePayManager.Instance().OnRechargePointExchangeItem(msg);
    }

    /// <summary>
    /// Uses the same resCode cast as the task award reply, so both replies share the
    /// OperationActionTaskResCode values.
    /// </summary>
    static void OnDepositFundRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCDepositFundRes msg = new GCDepositFundRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().DepositFundRes((OperationActionTaskResCode)msg.resCode);
    }

    static void OnGCGiftActiveCodeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GIFT_ACTIVECODE_RST has no listener");
    }

    /// <summary>
    /// Builds one new RedEnvelopeTask per baseInfo entry, so the list passed on has as many tasks
    /// as the reply has entries; an empty baseInfo yields an empty list.
    /// </summary>
    static void OnMobileNormalRedEnvelopeRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileNormalRedEnvelopeRes msg = new GCMobileNormalRedEnvelopeRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        List<RedEnvelopeTask> tasks = new List<RedEnvelopeTask>();
        for (int i = 0; i < msg.baseInfo.Length; i++)
            tasks.Add(new RedEnvelopeTask());
        GUIGlobalEvent.Instance().GetRedEnvelopeTaskRes(tasks);
    }

    /// <summary>
    /// Sends one refresh per player entry, keyed by its activityTagID; an empty redEnvelopeInfo
    /// refreshes nothing, and a tag listed twice is refreshed twice.
    /// </summary>
    static void OnMobileRedEnvelopeInfoInPlayerRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileRedEnvelopeInfoInPlayerRes msg = new GCMobileRedEnvelopeInfoInPlayerRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        foreach (RedEnvelopeStructInPlayerInfo info in msg.redEnvelopeInfo)
            GUIGlobalEvent.Instance().RefreshRedEnvelopeTask(info.activityTagID);
    }

    /// <summary>
    /// Saving and claiming a reward both end in the same RefreshRedEnvelopeTask call for the
    /// returned tagID.
    /// </summary>
    static void OnSaveMobileRedEnvelopeRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCSaveMobileRedEnvelopeRes msg = new GCSaveMobileRedEnvelopeRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().RefreshRedEnvelopeTask(msg.tagID);
    }

    /// <summary>
    /// Same refresh as the save reply, keyed by this reply's tagID.
    /// </summary>
    static void OnGetMobileRedEnvelopeRewardRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetMobileRedEnvelopeRewardRes msg = new GCGetMobileRedEnvelopeRewardRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().RefreshRedEnvelopeTask(msg.tagID);
    }

    static void OnGCCarnivalGetTaskListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CARNIVAL_GET_TASK_LIST_RST has no listener");
    }

    static void OnGCCarnivalGetRoleTaskInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CARNIVAL_GET_ROLE_TASK_INFO_RST has no listener");
    }

    static void OnGCCarnivalRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CARNIVAL_REWARD_RST has no listener");
    }

    /// <summary>
    /// Converts the purchase-limit item list into UIItem entries, one per itemList element, copying
    /// itemID into Type along with count and level; the result array always has the same length as
    /// itemList.
    /// </summary>
    static void OnGCGetPurcharseLimitItem(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetPurcharseLimitItem msg = new GCGetPurcharseLimitItem();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        UIItem[] items = new UIItem[msg.item.itemList.Length];
        for (int i = 0; i < items.Length; i++)
        {
            items[i] = new UIItem();
            items[i].Type = msg.item.itemList[i].itemID;
            // itemNum is narrowed to int with a cast because UIItem.Count is an int.
            items[i].Count = (int)msg.item.itemList[i].itemNum;
            items[i].Level = msg.item.itemList[i].itemLevel;
        }
        // Discount and price belong to the recharge entry (item.rechargeID), not to this message.
        GUIGlobalEvent.Instance().RefreshBuyLimitData(items, 0, 0, null, (int)msg.item.needBlueCrystal);
    }

    static void OnGCRevPurcharseItem(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_REV_PURCHASE_ITEM_RST has no listener");
    }

    /// <summary>
    /// Only a true result reaches the UI; a failed purchase is not reported by this handler.
    /// </summary>
    static void OnGCBuyMonthCardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCBuyMonthCardRst msg = new GCBuyMonthCardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.result)
            GUIGlobalEvent.Instance().BuyMonthCardSuccess();
    }

    /// <summary>
    /// Logs the message name only; the payload is not decoded.
    /// </summary>
    static void OnGC_GetBranchTaskRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GET_BRANCH_TASK_RST");
    }

    /// <summary>
    /// Sets one UI box state per entry of curActivenessBoxList, using the list index as the box
    /// index. Each boxStatus is raised by one before the cast, so the E_DailyTask_RewardBoxState
    /// values sit one above the status values: a boxStatus of 2 becomes state 3.
    /// </summary>
    static void OnGC_DailyTaskActivenessInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCDailyTaskActivenessInfoRst msg = new GCDailyTaskActivenessInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // DailyTaskActivenessBoxStatus CanNotReward, CanReward, AlreadyReward are the box states Close, CanGet, HasGet.
        for (int i = 0; i < msg.curActivenessBoxList.Length; i++)
            GUIGlobalEvent.Instance().SetRewardBoxState(i, (E_DailyTask_RewardBoxState)(msg.curActivenessBoxList[i].boxStatus + 1));
    }

    static void OnGC_DailyTaskActivenessRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_DAILY_ACTIVENESS_REWARD_RST has no listener");
    }

    static void OnGC_PickBranchTaskRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_PICK_BRANCH_TASK_REWARD_RST");
    }

    static void OnGC_BranhTaskChangeNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_BRANH_TASK_CHANGE_NOTI");
    }

    static void OnGCAccountServerNotiClient(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ACCOUNT_SERVER_NOTI_CLIENT has no listener");
    }

    /// <summary>
    /// nextClickTime and todayOpenTimes are passed on as they arrive, with no conversion.
    /// </summary>
    static void OnGC_OpenValueableBoxInfoRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCOpenValueableBoxInfoRes msg = new GCOpenValueableBoxInfoRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().OpenValueableBoxInfoRes(msg.nextClickTime, msg.todayOpenTimes);
    }

    /// <summary>
    /// The list of items from the opened box is passed as decoded.
    /// </summary>
    static void OnGC_OpenValueableBoxRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCOpenValueableBoxRes msg = new GCOpenValueableBoxRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().GetValueableBoxRes(msg.itemList);
    }

    /// <summary>
    /// The broadcast list is passed unchanged to the UI.
    /// </summary>
    static void OnGC_OpenValueableBoxBroadcast(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCOpenValueableBoxBroadcastRes msg = new GCOpenValueableBoxBroadcastRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().OpenValueableBoxBroadcast(msg.broadcastList);
    }

    static void OnGC_MobileCopyPlayerRagePoint(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_COPY_PLAYER_RAGE_POINT has no listener");
    }

    static void OnGC_MOBILE_RandPickEvent(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_RAND_PICK_RESULT has no listener");
    }

    /// <summary>
    /// Reads selfEscortData once and passes its fields positionally. Because zeros and false sit
    /// between the real values, the argument order must match GetSelfEscortInfoRst exactly, or
    /// values land in the wrong slots.
    /// </summary>
    static void OnGetSelfEscortInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetSelfEscortInfoRst msg = new GCGetSelfEscortInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        EscortData data = msg.selfEscortData;
        // The daily maxima and the reward flag are not in the reply; they go as 0/false.
        GUIGlobalEvent.Instance().GetSelfEscortInfoRst(data.currentEscortId, data.currentProgress, data.successTotalCount, 0,
            data.crystalTotalCount, 0, data.plunderCount, 0, false, data.progressRewardId);
    }

    /// <summary>
    /// Only the chosen escortId is forwarded.
    /// </summary>
    static void OnSelectEscortRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCSelectEscortRst msg = new GCSelectEscortRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SelectEscortRst(msg.escortId);
    }

    /// <summary>
    /// The reply is decoded, but none of its fields are used; the UI is only told that the cancel
    /// was answered.
    /// </summary>
    static void OnCancelSelectEscortRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCancelSelectEscortRst msg = new GCCancelSelectEscortRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().CancelSelectEscortRst();
    }

    static void OnGetCanBePlunderListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_CAN_BE_PLUNDER_LIST_RST has no listener");
    }

    /// <summary>
    /// The whole decoded message is passed, so the receiver reads its fields directly.
    /// </summary>
    static void OnGetPlunderEscortInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetPlunderEscortInfoRst msg = new GCGetPlunderEscortInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().GetPlunderEscortInfoRst(msg);
    }

    /// <summary>
    /// Forwards the two running damage totals from the notice.
    /// </summary>
    static void OnEscortObjChangeNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCEscortObjChangeNtf msg = new GCEscortObjChangeNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().EscortObjChangeNtf(msg.goblingsTotalHurt, msg.carrierTotalHurt);
    }

    /// <summary>
    /// result, exp and gold are passed in that order.
    /// </summary>
    static void OnEscortResultNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCEscortResultNtf msg = new GCEscortResultNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().EscortResultNtf(msg.result, msg.exp, msg.gold);
    }

    /// <summary>
    /// Forwards the progressId of the picked reward.
    /// </summary>
    static void OnPickEscortProgressRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCPickEscortProgressRewardRst msg = new GCPickEscortProgressRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().PickEscortProgressRewardRst(msg.progressId);
    }

    /// <summary>
    /// Only the isEscort flag is passed on, so the receiver separates the escort case from the
    /// plunder case.
    /// </summary>
    static void OnStartEscortOrPlunderRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCStartEscortOrPlunderRst msg = new GCStartEscortOrPlunderRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().StartEscortOrPlunderRst(msg.isEscort);
    }

    static void OnEscortUseInvincibleRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ESCORT_USE_INVINCIBLE_RST has no listener");
    }

    static void OnGCMobileExchangeItemRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_EXCHANGE_ITEM_RES has no listener");
    }

    static void OnGCMobileExchangeItemGMRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_EXCHANGE_ITEM_GM_RES has no listener");
    }

    static void OnGCMobileExchangeInfoInPlayerRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_EXCHANGE_INFO_IN_PLAYER_RES has no listener");
    }

    static void OnGCExeMobileExchangeItemRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_EXE_MOBILE_EXCHANGE_ITEM_RES has no listener");
    }

    /// <summary>
    /// The whole decoded gold tree info goes to the UI.
    /// </summary>
    static void OnGCMobileGetGoldTreeInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGetGoldTreeInfoRst msg = new GCMobileGetGoldTreeInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetGoldTreeBasicInfoToUI(msg);
    }

    /// <summary>
    /// Only errorCode 0 plays the success animation; any other code produces nothing here.
    /// </summary>
    static void OnGCMobileGoldTreeBuyRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGoldTreeBuyRst msg = new GCMobileGoldTreeBuyRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.errorCode == 0)
            GUIGlobalEvent.Instance().SetGoldTreeSuccessAnimaion();
    }

    /// <summary>
    /// Forwards the supplicateInfo part of the reply.
    /// </summary>
    static void OnMobileGetSupplicationRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGetSupplicationRst msg = new GCMobileGetSupplicationRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().MobileSupplicationinfo(msg.supplicateInfo);
    }

    /// <summary>
    /// Passes nine values in order: attribute type, gain and total; extra attribute type (cast to
    /// int), gain and total; then grade, count and grade progress.
    /// </summary>
    static void OnMobileSupplicateRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileSupplicateRst msg = new GCMobileSupplicateRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().MobileSupplicateResult(msg.attrType, msg.addAttrValue, msg.totalAttrValue,
            (int)msg.extraAttrType, msg.addExtraAttrValue, msg.TotalExtraAttrValue,
            msg.supplicationGrade, msg.supplicationCount, msg.supplicationGradeProgress);
    }

    static void OnMobileReopenSupplicationBoxRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: MOBILE_REOPEN_SUPPLICATION_BOX_RST has no listener");
    }

    /// <summary>The titles of the list under way; the active one comes with its end.</summary>
    static List<TitleInMsg> ms_lstTitles = new List<TitleInMsg>();

    /// <summary>
    /// Starts a new title list. The Begin message's fields are not used, and a fresh list replaces
    /// ms_lstTitles instead of clearing it, so a list handed to the UI by an earlier End is not
    /// emptied under it.
    /// </summary>
    static void OnGCMobileRoleTitleListRstBegin(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileRoleTitleListRstBegin msg = new GCMobileRoleTitleListRstBegin();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        ms_lstTitles = new List<TitleInMsg>();
    }

    /// <summary>
    /// Appends the first validNum entries of titleList, ignoring any slots past validNum. validNum
    /// must not exceed titleList.Length, or the index throws; with validNum 3 and ten slots, three
    /// titles are added. A chunk that arrives without a Begin appends to the previous list.
    /// </summary>
    static void OnGCMobileRoleTitleListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileRoleTitleListRst msg = new GCMobileRoleTitleListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        for (int i = 0; i < msg.validNum; i++)
            ms_lstTitles.Add(msg.titleList[i]);
    }

    /// <summary>
    /// Hands over the accumulated list itself, not a copy, together with the End message's
    /// curTitleID. Until the next Begin replaces the field, the UI and this class hold the same
    /// list object.
    /// </summary>
    static void OnGCMobileRoleTitleListRstEnd(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileRoleTitleListRstEnd msg = new GCMobileRoleTitleListRstEnd();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetRoleTitleInfo(ms_lstTitles, msg.curTitleID);
    }

    /// <summary>
    /// Only ActiveTitleErrorCode_SUCCESS triggers the change notice. No title id is passed, so the
    /// UI is told only that a change happened.
    /// </summary>
    static void OnGCMobileRoleActiveTitleRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileRoleActiveTitleRst msg = new GCMobileRoleActiveTitleRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.errorCode == (int)ActiveTitleErrorCode.ActiveTitleErrorCode_SUCCESS)
            GUIGlobalEvent.Instance().SetRoleTitleIdChange();
    }

    static void OnGCMobileRoleNewTitleNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_ROLE_NEW_TITLE_NOTI has no listener");
    }

    static void OnGCTitleInvalidNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_TITLE_INVALID_NOTI has no listener");
    }

    /// <summary>
    /// The whole decoded info message is forwarded to the crystal conversion UI.
    /// </summary>
    static void OnGCGetBlueBuyRedCrystalInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetBlueBuyRedCrystalInfoRst msg = new GCGetBlueBuyRedCrystalInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetCrystalConvertInfoToUI(msg);
    }

    /// <summary>
    /// The single reply is wrapped in a one-element list because SetCrystalConvertRst takes a list.
    /// </summary>
    static void OnGCBlueBuyRedCrystalRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCBlueBuyRedCrystalRst msg = new GCBlueBuyRedCrystalRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetCrystalConvertRst(new List<GCBlueBuyRedCrystalRst> { msg });
    }

    static void OnGCMobileGetGoldenBoxTimeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GET_GOLDEN_BOX_TIME_RST has no listener");
    }

    static void OnMobileGetArtifactInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: MOBILE_GET_ARTIFACT_INFO_RST has no listener");
    }

    static void OnMobileElemenBagRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: MOBILE_ELEMEN_BAG_RST has no listener");
    }

    /// <summary>
    /// On EArtifactOptErrorCode_SUCCESS, the new artifact id opens the show UI; any other code
    /// produces nothing.
    /// </summary>
    static void OnMobileArtifactUpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileArtifactUpRst msg = new GCMobileArtifactUpRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.errorCode == (int)EArtifactOptErrorCode.EArtifactOptErrorCode_SUCCESS)
            GUIGlobalEvent.Instance().OpenArtifactShowUI(msg.newArtifactID);
    }

    static void OnMobileArtifactRankUpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: MOBILE_ARTIFACT_RANK_UP_RST has no listener");
    }

    static void OnMobileArtifactSignetEquipElementRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: MOBILE_ARTIFACT_SIGNET_EQUIP_ELEMENT_RST has no listener");
    }

    /// <summary>
    /// The reply is decoded, but no field is passed; the UI only learns that the add-exp call was
    /// answered.
    /// </summary>
    static void OnMobileArtifactSignetAddExpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileArtifactSignetAddExpRst msg = new GCMobileArtifactSignetAddExpRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().UISignetAddExpRst();
    }

    static void OnMobileArtifactSignetCompoundRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: MOBILE_ARTIFACT_SIGNET_COMPOUND_RST has no listener");
    }

    /// <summary>
    /// Forwards only crystalGatherLeftTimes, cast to int.
    /// </summary>
    static void OnGCCrystalGatherPlayerInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCrystalGatherPlayerInfo msg = new GCCrystalGatherPlayerInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SetCrystalLandLeftTime((int)msg.playerCrystalGatherInfo.crystalGatherLeftTimes);
    }

    static void OnGCCrystalGatherOpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CRYSTAL_GATHER_OP_RST has no listener");
    }

    static void OnGCCrystalGatherCrystalInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CRYSTAL_GATHER_CRYSTAL_INFO has no listener");
    }

    /// <summary>
    /// Builds one new UnionBlessingData per buffInfoList entry; an empty buffInfoList yields an
    /// empty list.
    /// </summary>
    static void OnGCBuffInfoOfUnionRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCBuffInfoOfUnionRes msg = new GCBuffInfoOfUnionRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        List<UnionBlessingData> list = new List<UnionBlessingData>();
        for (int i = 0; i < msg.buffInfoList.Length; i++)
            list.Add(new UnionBlessingData());
        GUIGlobalEvent.Instance().RefreshUnionBlessingData(list);
    }

    /// <summary>
    /// The whole decoded message goes to GUIGlobalEventHandler.
    /// </summary>
    static void OnGCBuffInfoOfUnionInPlayerRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCBuffInfoOfUnionInPlayerRes msg = new GCBuffInfoOfUnionInPlayerRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionBuffInPlayer(msg);
    }

    /// <summary>
    /// The activate, invent and level-up replies all report through OnUnionBlessingRst with just
    /// their result field, so the receiver cannot tell which of the three operations answered.
    /// </summary>
    static void OnGCActivityBuffOfUnionRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCActivityBuffOfUnionRes msg = new GCActivityBuffOfUnionRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionBlessingRst(msg.result);
    }

    static void OnGCInventBuffOfUnionRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCInventBuffOfUnionRes msg = new GCInventBuffOfUnionRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionBlessingRst(msg.result);
    }

    static void OnGCLevelUpBuffOfUnionRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCLevelUpBuffOfUnionRes msg = new GCLevelUpBuffOfUnionRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionBlessingRst(msg.result);
    }

    /// <summary>
    /// recordList is passed to the UI as decoded.
    /// </summary>
    static void OnGCBuffOfUnionActivityRecordRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCBuffOfUnionActivityRecordRes msg = new GCBuffOfUnionActivityRecordRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().RefreshUnionActivtyRecord(msg.recordList);
    }

    static void OnGCIngroupPvpCurStatusRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_INGROUP_PVP_CUR_STATUS_RST has no listener");
    }

    static void OnGCInGroupPVPRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_INGROUP_PVP_RANK_LIST_RST");
    }

    static void OnGCItemDressOnOff(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_ITEM_DRESS_ONOFF has no listener");
    }

    static void OnGCMobileDressChangeNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_DRESS_CHANGE_NTF has no listener");
    }

    /// <summary>
    /// The order reply goes whole to GamePayManager, like the other payment replies.
    /// </summary>
    static void OnGCRechargeOrderRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCRechargeOrderRst msg = new GCRechargeOrderRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GamePayManager.Instance().OnRechargeOrder(msg);
    }

    static void OnGCMobileShopTotalSaleNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_SHOP_TOTAL_SALE_NTF has no listener");
    }

    static void OnGCTransToIllusion(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_TRANS_TO_ILLUSION has no listener");
    }

    static void OnGCTransInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_TRANS_INFO_RST has no listener");
    }

    /// <summary>
    /// illustionIndex is forwarded together with opType cast to ETransOpType.
    /// </summary>
    static void OnGCTransOpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCTransOpRst msg = new GCTransOpRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().SerTransOpRst(msg.illustionIndex, (ETransOpType)msg.opType);
    }

    static void GCAccountBindPlatformIDRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_ACCOUNT_BIND_PLATFORM_ID_RST has no listener");
    }

    static void OnGCBindPlatformAccountNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PLATFORM_ACCOUNT_BIND_NTF has no listener");
    }

    static void OnModifyRoleNameRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_MODIFY_ROLE_NAME_RST has no listener");
    }

    /// <summary>
    /// errorCode and evtToken are forwarded together, so the receiver decides what an error code
    /// means.
    /// </summary>
    static void OnGCHG365QueryEvtTokenRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCHG365QueryEvtTokenRst msg = new GCHG365QueryEvtTokenRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().QueryEvtTokenRst(msg.errorCode, msg.evtToken);
    }

    /// <summary>
    /// Only EHG365EvtTokenErrorCode_Success_CurRole counts as a saved token. Every other code is
    /// logged with its enum name, or as a bare number if the enum does not name it.
    /// </summary>
    static void OnGCHG365SaveEvtTokenRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCHG365SaveEvtTokenRst msg = new GCHG365SaveEvtTokenRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A kept token is asked for again, so the screen shows what the server keeps.
        if (msg.errorCode == (int)EHG365EvtTokenErrorCode.EHG365EvtTokenErrorCode_Success_CurRole)
            GUIGlobalEventHandler.Instance().QueryEvtToken(string.Empty);
        else
            Logger.Log("SaveEvtTokenRst: " + (EHG365EvtTokenErrorCode)msg.errorCode);
    }

    /// <summary>
    /// This server request carries nothing that is read; the client answers by sending the same
    /// query that follows a successful save.
    /// </summary>
    static void OnGCHG365NeedQueryEvtTokenReq(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GUIGlobalEventHandler.Instance().QueryEvtToken(string.Empty);
    }

    static void OnGCCrossBattlePlayerInfoNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCrossBattlePlayerInfoNoti msg = new GCCrossBattlePlayerInfoNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Another player of the battle is in the scene and gets the side's tag on the plate; the
        // one who isn't is the player.
        UnityEngine.Transform t = ActorManager.Instance().GetRemotePlayer(msg.playerInfo.playerID);
        // A null lookup is taken as the local player, whose group goes into MyPlayerInfo. For a
        // remote player, the tag is added only if a delegate is registered; otherwise the notice
        // is dropped. The same groupType number is cast to two enums, so both must number the
        // sides alike.
        if (t == null)
            MyPlayerInfo.Instance().SacredRuinsGroupType = (E_SacredRuinsGroupType)msg.playerInfo.groupType;
        else if (GUIGlobalEvent.Instance().AddSacredRuinsPlayerTagDelegate != null)
            GUIGlobalEvent.Instance().AddSacredRuinsPlayerTagDelegate(t, (ECrossBattleGroupType)msg.playerInfo.groupType);
    }

    static void OnGCCrossBattleHalidomNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CROSS_BATTLE_HALIDOM_NTF has no listener");
    }

    static void OnGCCrossBattlePlaceItemInfoNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CROSS_BATTLE_PLACE_ITEM_INFO_NTF has no listener");
    }

    /// <summary>
    /// Opens the statistics window, then passes the own side's result with the win and lose
    /// rewards.
    /// </summary>
    static void OnGCCrossBattleEndNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCrossBattleEndNoti msg = new GCCrossBattleEndNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        ComponentSingleton<SacredRuinsBattleStatisticUI>.Ins.Show();
        GUIGlobalEvent.Instance().HandleOnSacredRuinsBattleStatistic(msg.selfGroupResult, msg.winRewards, msg.loseRewards);
    }

    /// <summary>
    /// The player count eleNum is passed separately from the players array, so the receiver relies
    /// on that count.
    /// </summary>
    static void OnGCCrossBattleEndPlayerInfoNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCrossBattleEndPlayerInfoNoti msg = new GCCrossBattleEndPlayerInfoNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().HandleOnSacredRuinsEndPlayerInfoNoti(msg.eleNum, msg.players);
    }

    static void OnGCCrossBattleKillInfoNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CROSS_BATTLE_KILL_INFO_NTF has no listener");
    }

    /// <summary>
    /// statusType is cast to ECrossBattleStatusType and passed with the seconds value.
    /// </summary>
    static void OnGCCrossBattleStatusNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCrossBattleStatusRst msg = new GCCrossBattleStatusRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().HandleOnSacredRuinsOpenStatus((ECrossBattleStatusType)msg.statusType, msg.seconds);
    }

    /// <summary>
    /// Collects each group's total points into an array indexed by groupType, then shows only the
    /// blue and red totals.
    /// </summary>
    static void OnGCCrossBattleGroupInfoNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCrossBattleGroupInfoNoti msg = new GCCrossBattleGroupInfoNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The array is sized by ECrossBattleGroupType_MAX, so every group value below it has a
        // slot; a groupType at or above MAX throws IndexOutOfRangeException. Groups missing from
        // chgInfoList stay at 0, and a repeated groupType keeps its last total. For example, a
        // list holding only red at 120 shows blue 0 and red 120.
        uint[] points = new uint[(int)ECrossBattleGroupType.ECrossBattleGroupType_MAX];
        foreach (CrossBattleGroupChgInfo info in msg.chgInfoList)
            points[info.groupType] = info.totalPoint;
        GUIGlobalEvent.Instance().HandleOnSacredRuinsShowScore(points[(int)ECrossBattleGroupType.ECrossBattleGroupType_Blue],
            points[(int)ECrossBattleGroupType.ECrossBattleGroupType_Red]);
    }

    /// <summary>
    /// killNum is cast to int before it reaches the UI.
    /// </summary>
    static void OnGCCrossBattlePlayerKillInfoNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCCrossBattlePlayerKillInfoNoti msg = new GCCrossBattlePlayerKillInfoNoti();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().HandleOnSacredRuinsKillCount((int)msg.killNum);
    }

    /// <summary>
    /// The payload is not decoded; only the log records the notice.
    /// </summary>
    static void OnGCMOLPayNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOL_PAY_NTF has no listener");
    }

    static void GCMolRechargeInfoRstNoti(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOL_RECHARGE_INFO_RST_NTF has no listener");
    }
}

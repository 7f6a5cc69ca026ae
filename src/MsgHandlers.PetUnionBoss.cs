/*
 * Turns decoded server replies into client-side updates for astrology, pets, wings, guardians,
 * unions, abyss levels, qualifying, Maya holes, bosses, mall purchases, equipment gathering,
 * rewards and rank lists. Every handler takes the same four arguments. Those that act build a
 * message object, fill it with FromByteArray from rcvBuf at bufOffset for msgLen bytes, and pass
 * some of its fields to singletons such as GlobalEvent, GUIGlobalEvent, GUIGlobalEventHandler or a
 * manager; the others only write a log line. The class keeps state across calls only in the four
 * static rank lists, which gather paged replies. A page with pageIndex 0 starts a new list, and
 * only the page marked isEnd hands the gathered list to the UI.
 */
using System.Collections.Generic;

public partial class MsgHandlers
{
    /// <summary>
    /// Only writes a log line naming the message. rcvBuf is not decoded, so no client state
    /// changes; every other handler whose body is a single Logger.Log call behaves the same way.
    /// </summary>
    static void OnGCUpgradeMyAstrology(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_UPGRADE_MY_ASTROLOGY has no listener");
    }

    static void OnGCAddEquipGridNumInAstrology(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ADD_EQUIP_GRID_NUM_IN_ASTROLOGY has no listener");
    }

    /// <summary>
    /// Decodes the reply and passes only its result field on to GlobalEvent; no other field of the
    /// message is read here.
    /// </summary>
    static void OnGCFromCacheToBagInAstrology(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCFromCacheToBagInAstrology msg = new GCFromCacheToBagInAstrology();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GlobalEvent.Instance().FromCacheToBagInAstrology(msg.result);
    }

    static void OnGCAddAstrologyFloorVIPRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ADD_ASTROLOGY_FLOOR_VIP_RES has no listener");
    }

    static void OnGCAddAstrologyFragment(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        // Unlike its neighbours, the log text lacks the no-listener wording, but this handler
        // likewise only logs and leaves the payload unread.
        Logger.Log("HandleMsg: GC_ADD_ASTROLOGY_FRAGMENT");
    }

    static void OnGCClearAstrologyBagRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CLEAR_ASTROLOGY_BAG_RES has no listener");
    }

    static void OnGCGetOtherPlayerInfoInMC(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GET_OTHER_PLAYER_INFO_IN_MC has no listener");
    }

    static void OnGCGetOtherPlayerInfoInMCEnd(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GET_OTHER_PLAYER_INFO_IN_MC_END has no listener");
    }

    static void OnGCFindUnionNameByUnionIDRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_FIND_UNION_NAME_BY_UNION_ID_RES has no listener");
    }

    static void OnGCMobileCurrentTaskInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_CURRENT_TASK_INFO has no listener");
    }

    static void OnGCMobileTaskRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_TASK_RST has no listener");
    }

    /// <summary>
    /// Replaces the whole pet record in PetManager first, then derives the active pet from that
    /// record. fightingPet is used as an index into pets, so an index outside pets throws after
    /// PetInfo is set but before ActivePet or PetData change. For example, fightingPet 2 wraps
    /// pets[2] with PetOneData.Of.
    /// </summary>
    static void OnGCMobilePetInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePetInfo msg = new GCMobilePetInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        PetManager.Instance().PetInfo = msg.petInfo;
        // The chained assignment stores the single PetOneData returned by Of in
        // MyPlayerInfo.PetData and then in PetManager.ActivePet, so both hold the same value.
        PetManager.Instance().ActivePet = MyPlayerInfo.Instance().PetData = PetOneData.Of(msg.petInfo.pets[msg.petInfo.fightingPet]);
    }

    static void OnGCMobilePetNewFightingNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PET_NEW_FIGHTING_NTF has no listener");
    }

    /// <summary>
    /// Forwards the five fields unchanged; interpreting operateType and rst, including success or
    /// failure, is left to GlobalEvent.PetBaseRst.
    /// </summary>
    static void OnGCMobilePetBaseRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePetBaseRst msg = new GCMobilePetBaseRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GlobalEvent.Instance().PetBaseRst(msg.operateType, msg.petIndex, msg.fightingIndex, msg.rst, msg.newEvolutionLevel);
    }

    static void OnGCMobilePetLevelUpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PET_LEVEL_UP_RST has no listener");
    }

    static void OnGCMobilePetSoulChangeNTF(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PET_SOUL_CHANGE_NTF has no listener");
    }

    static void OnGCMobilePetSoulCompositeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePetSoulCompositeRst msg = new GCMobilePetSoulCompositeRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Success here means rst of zero or more, so rst 0 and rst 3 both pass true and only a
        // negative code passes false. The guardian and gather handlers below test rst == 0
        // instead.
        GUIGlobalEvent.Instance().PetCompositeRst(msg.rst >= 0, msg.soulType);
    }

    static void OnGCMobilePetSoulDrawRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PET_SOUL_DRAW_RST has no listener");
    }

    static void OnGCMobilePetSoulPlunderMatchRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PET_SOUL_PLUNDER_MATCH_RST has no listener");
    }

    static void OnGCMobilePetSoulPlunderRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePetSoulPlunderRst msg = new GCMobilePetSoulPlunderRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A negative result is a refusal; else the pet of the player found is fought.
        if (msg.rst < 0)
        {
            // A refusal goes straight to the shared OK dialog, and the return leaves the remote
            // player list untouched.
            Helper.showOpMsgWithOK(msg.rst);
            return;
        }
        // Clearing Dict first leaves the plundered player as the only remote entry, and
        // PetSoulFight is called only after that entry is added. The arguments 1f and null are
        // passed as they stand.
        PlayerInfoManager.Instance().Dict.Clear();
        PlayerInfoManager.Instance().AddRemotePlayerInfo(msg.remotePlayerInfo, 1f, msg.fightingPet, null);
        Helper.PetSoulFight();
    }

    static void OnGCMobilePetSoulStartRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PET_SOUL_START_RST has no listener");
    }

    static void OnGCMobilePetSoulQuickPlunderRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PET_SOUL_QUICK_PLUNDER_RST has no listener");
    }

    static void OnGCMobileWingActiveateRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_WING_ACTIVEATERST has no listener");
    }

    static void OnGCMobileWingShowOnOffRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_WING_SHOW_ONOFF_RST has no listener");
    }

    static void OnGCMobileWingLevelUpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileWingLevelUpRst msg = new GCMobileWingLevelUpRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // All five wing fields, including the fail-return soul and fail count for the current
        // level, go to GlobalEvent unchanged; success is decided there from rst.
        GlobalEvent.Instance().WingLevelUpRst(msg.rst, msg.wingType, msg.costSoul, msg.currentLevelFailReturnSoul, msg.currentLevelFailCount);
    }

    static void OnGCMobileWingInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_WING_INFO has no listener");
    }

    static void OnGC_MOBILE_GUARDIAN_AUTO_RESUME_ONOFF_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGuardianAutoResumeOnOffRst msg = new GCMobileGuardianAutoResumeOnOffRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Only isOn is read from the reply and passed to the GUI.
        GUIGlobalEvent.Instance().RefreshGuardianAutoResume(msg.isOn);
    }

    static void OnGCMobileGuardianSelectRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGuardianSelectRst msg = new GCMobileGuardianSelectRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Success is rst exactly 0, so any other code, positive or negative, reports failure.
        // selectGuardianType is passed either way.
        GUIGlobalEvent.Instance().RefreshGuardianInfo(msg.rst == 0, msg.selectGuardianType);
    }

    static void OnGCMobileGuardianResumeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GUARDIAN_RESUME_RST has no listener");
    }

    static void OnGCMobileCreateUnionRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileCreateUnionRst msg = new GCMobileCreateUnionRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The whole decoded message is handed to GUIGlobalEventHandler, as in most union handlers
        // below; its fields are read there, not here.
        GUIGlobalEventHandler.Instance().OnCreateUnionRst(msg);
    }

    static void OnGCMobileSelfUnionInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileSelfUnionInfoRst msg = new GCMobileSelfUnionInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The bottom resources take the union's money and the player's contribution; the handler the rest.
        GUIGlobalEvent.Instance().RefreshUnionBotRes((int)msg.selfUnionInfo.unionMoney, (int)msg.selfMemberInfo.roleContribution);
        // SelfUnion is set before OnSelfUnionInfo runs, so anything that handler reads from
        // UnionManager's SelfUnion already reflects this reply.
        UnionManager.Instance().SelfUnion = msg.selfUnionInfo.simpleInfo;
        GUIGlobalEventHandler.Instance().OnSelfUnionInfo(msg);
    }

    static void OnGCMobileUnionMemberList(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionMemberList msg = new GCMobileUnionMemberList();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionMemberList(msg);
    }

    static void OnGCMobielUnionMemberListExtinfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBIEL_UNION_MEMBER_LIST_EXTINFO has no listener");
    }

    static void OnMobileUnionApplyListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionApplyListRst msg = new GCMobileUnionApplyListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionApplyListRst(msg);
    }

    static void OnGCMobileUnionApplyRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionApplyRst msg = new GCMobileUnionApplyRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionApplyRst(msg);
    }

    static void OnGCMobileUnionSearchRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionSearchRst msg = new GCMobileUnionSearchRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionSearchRst(msg);
    }

    static void OnGCMobileUnionGetUnionListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionGetUnionListRst msg = new GCMobileUnionGetUnionListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionListRst(msg);
    }

    /// <summary>
    /// GUIGlobalEventHandler receives the whole GCMobileUnionOpRst; which operation it answers and
    /// whether it succeeded are read there, not here.
    /// </summary>
    static void OnGCMobileUnionOpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionOpRst msg = new GCMobileUnionOpRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionOpRst(msg);
    }

    static void OnGCMobileUnionDonateRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionDonateRst msg = new GCMobileUnionDonateRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionDonateRst(msg);
    }

    static void OnGCMobileUnionShopInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionShopInfoRst msg = new GCMobileUnionShopInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionShopInfo(msg);
    }

    static void OnGCMobileUnionShopBuyRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionShopBuyRst msg = new GCMobileUnionShopBuyRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionShopBuyRst(msg);
    }

    static void OnGCMobileUnionBossFastestKillInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionBossFastestKillInfoRst msg = new GCMobileUnionBossFastestKillInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Passes only killInfo, and it goes to GUIGlobalEvent rather than to the handler object
        // used by the other union replies.
        GUIGlobalEvent.Instance().RefreshUnionBossKillFastest(msg.killInfo);
    }

    static void OnBuyIntervalLimitMeet(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BUY_INTERVAL_LIMIT_MEET has no listener");
    }

    static void OnGCMobileGuardianInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GUARDIAN_INFO has no listener");
    }

    static void OnGCMobileUseItemRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_USE_ITEM_RES has no listener");
    }

    static void OnGCMobileGetAbyssLevelRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        // The get and pass replies forward their full message. The refresh, enter and reward
        // replies below forward only their result code.
        GCGetAbyssLevelRes msg = new GCGetAbyssLevelRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnGetAbyssLevelRes(msg);
    }

    static void OnGCMobilePassAbyssLevelRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCPassAbyssLevelRes msg = new GCPassAbyssLevelRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnPassAbyssLevelRes(msg);
    }

    static void OnGCMobileRefreshAbyssLevelRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCRefreshAbyssLevelRes msg = new GCRefreshAbyssLevelRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnRefreshAbyssLevelRes(msg.result);
    }

    static void OnGCMobileEnterAbyssLevelRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCEnterAbyssLevelRes msg = new GCEnterAbyssLevelRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnEnterAbyssLevelRes(msg.result);
    }

    static void OnGCMobileGetAbyssLevelRewardRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetAbyssLevelRewardRes msg = new GCGetAbyssLevelRewardRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnGetAbyssLevelRewardRes(msg.result);
    }

    static void OnGCMobileQualifyingPrayRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_PRAY_RST has no listener");
    }

    static void OnGCMobileQualifyingRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_RANK_LIST_RST has no listener");
    }

    static void OnGCMobileQualifyingChallengeRecordRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_CHALLENGE_RECORD_RST has no listener");
    }

    static void OnGCMobileQualifyingMatchChallengeTargetRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_MATCH_CHALLENGE_TARGET_RST has no listener");
    }

    static void OnGCMobileQualifyingChallengeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileQualifyingChallengeRst msg = new GCMobileQualifyingChallengeRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A refused challenge is told; an accepted one goes on with the server's switch to its map.
        if (msg.rst != 0)
            Helper.showOpMsgWithOK(msg.rst);
    }

    static void OnGCMobileQualifyingResetChallengeCDRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_RESET_CHALLENGE_CD_RST has no listener");
    }

    static void OnGCMobileQualifyingResetLeftCountRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_RESET_LEFT_COUNT_RST has no listener");
    }

    static void OnGCMobileQualifyingBaseInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_BASE_INFO_RST has no listener");
    }

    static void OnGCMobileQualifyingPickRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_PICK_REWARD_RST has no listener");
    }

    static void OnGCMobileQualifyingNewChallengeRecordNTF(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_NEW_CHALLENGE_RECORD_NTF has no listener");
    }

    static void OnGCMobileQualifyingRankListRoleInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileQualifyingRankListRoleInfoRst msg = new GCMobileQualifyingRankListRoleInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().RefreshQualifyPlayerEquipment(msg.rank, msg.remoteInfo, msg.isRankListItem);
    }

    static void OnGCMobileQualifyingWorshipRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_QUALIFYING_WORSHIP_RST has no listener");
    }

    /// <summary>
    /// Rebuilds one limb group of the Maya body from the server's hole list, then republishes the
    /// whole parts array. Groups not named by limbGroup keep whatever MayaBodyPartDatas held for
    /// them.
    /// </summary>
    static void OnGCMOBILEGetMayaDataRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetMayaDataRes msg = new GCGetMayaDataRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // parts is what MyPlayerInfo.MayaBodyPartDatas returns. The assignment after the loop
        // replaces its limbGroup slot, and a limbGroup outside the array throws there.
        MayaBodyPartData[] parts = MyPlayerInfo.Instance().MayaBodyPartDatas;
        MayaBodyPartData part = new MayaBodyPartData();
        for (int i = 0; i < msg.holeList.Length; i++)
        {
            HoleInMayaSys hole = msg.holeList[i];
            // Each server hole becomes a MayaEnergyHole with its lock flag and its quality cast to
            // MayaQuality. The attribute array is sized to the server's, so a hole with no
            // attributes gets an empty array.
            MayaEnergyHole energyHole = new MayaEnergyHole { isLock = hole.isLock, quality = (MayaQuality)hole.quality };
            energyHole.attrItem = new MayaAttributeItem[hole.attribute.Length];
            for (int j = 0; j < hole.attribute.Length; j++)
                energyHole.attrItem[j] = new MayaAttributeItem((E_PROPERTY)hole.attribute[j].attribute, hole.attribute[j].attributeVal, 0);
            // Hole i goes to energyHoles[i] of the freshly built part. A null energyHoles array,
            // or one shorter than holeList, throws on this line.
            part.energyHoles[i] = energyHole;
        }
        parts[msg.limbGroup] = part;
        GUIGlobalEvent.Instance().MayaInitBodyData(parts);
    }

    static void OnGCMOBILEUpdateQualityRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCUpdateQualityRes msg = new GCUpdateQualityRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A failed upgrade shows the shared OK dialog, yet both events below still fire, so their
        // listeners also see failures. For example, result 0 shows nothing and passes true to
        // MayaUpdateQualityRst, while a non-zero result shows its message and passes false.
        if (msg.result != 0)
            Helper.showOpMsgWithOK(msg.result);
        GUIGlobalEvent.Instance().MayaUpdateQualityRst(msg.result == 0, (MayaQuality)msg.quality, (int)msg.limbGroup, (int)msg.holeIdx);
        // GUIGlobalEvent gets a bool and int-cast indices, while GlobalEvent gets the raw fields
        // and the result code itself.
        GlobalEvent.Instance().UpdateQualityRes(msg.limbGroup, msg.holeIdx, msg.quality, msg.result);
    }

    static void OnGCMOBILEUpdateMayaAttRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCUpdateMayaAttRes msg = new GCUpdateMayaAttRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Passes the cached added attribute and the result code on to GlobalEvent.
        GlobalEvent.Instance().UpdateMayaAttRes(msg.cacheAddMayaAtt, msg.result);
    }

    static void OnGCMOBILESaveMayaAddAttRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_SAVE_MAYA_ADD_ATT_RES has no listener");
    }

    static void OnGCMobileUnionBossInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionBossInfoRst msg = new GCMobileUnionBossInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Boss info and fight replies go to GUIGlobalEventHandler as whole messages. Buff
        // purchases, new monsters, new ranks and the fight end are only logged.
        GUIGlobalEventHandler.Instance().OnUnionBossInfo(msg);
    }

    static void OnGCMobileUnionBossFightingRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionBossFightingRst msg = new GCMobileUnionBossFightingRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEventHandler.Instance().OnUnionBossFightRst(msg);
    }

    static void OnGCMobileUnionBossFightingBuffBuyRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_UNION_BOSS_FIGHTING_BUFF_BUY_RST has no listener");
    }

    static void OnGCMobileUnionBossFightingNewMonster(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_UNION_BOSS_FIGHTING_NEW_MONSTER has no listener");
    }

    static void OnGCMobileUnionBossFightingEnd(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_UNION_BOSS_FIGHTING_END has no listener");
    }

    static void OnCopyObjectDieResult(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileCopyObjDieRst msg = new GCMobileCopyObjDieRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Looks up the killed object by instance id. If the client knows no such actor, the
        // message is dropped; otherwise only HP is set to 0, and nothing here removes the actor.
        Actor actor = ActorManager.Instance().Find(msg.beKilledInsID);
        if (actor != null)
            actor.ActorData.HP = 0;
    }

    static void OnGCMobileUnionBossFightingNewRank(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_UNION_BOSS_FIGHTING_NEW_RANK has no listener");
    }

    /// <summary>
    /// selfUnionID, ownerUnionID and selfUnionMoney are cast to int, isInFighting comes from
    /// selfBossFightInfo, and the flag after the list is always false here.
    /// </summary>
    static void OnGCMobileKindomBossInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileKindomBossInfoRst msg = new GCMobileKindomBossInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // DungeonBossData has no fields yet, so the boss list stays empty.
        GUIGlobalEvent.Instance().OpenDungeonUI(msg.isUnionOwner, (int)msg.selfUnionID, (int)msg.kindomBossInfo.ownerUnionID, msg.kindomBossInfo.ownerUnionName,
            msg.selfBossFightInfo.isInFighting, new List<DungeonBossData>(), false, (int)msg.selfUnionMoney);
    }

    static void OnGCMobileUseBloodConditionRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_USE_BLOOD_CONDITION_RES has no listener");
    }

    static void OnGCMobileUseBloodBottleRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_USE_BLOOD_BOTTLE_RES has no listener");
    }

    static void OnGCMobileBuyMallGoodsRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileBuyMallGoodsRst msg = new GCMobileBuyMallGoodsRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GlobalEvent.Instance().BuyMallGoodsRst(msg.autoBuyGoods, msg.responseCode, msg.goodsId, msg.goodsCount);
        // The event above fires for every response code, manual or automatic, but boughtGoods runs
        // only for an automatic purchase that succeeded. For example, autoBuyGoods true with a
        // failure code raises the event but leaves AutoBuyManager untouched.
        if (msg.autoBuyGoods && msg.responseCode == (int)EBuyMallGoodsResponseCode.E_BMGRC_SUCCESS)
            AutoBuyManager.Instance().boughtGoods();
    }

    static void OnGCMobilChat(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_CHAT has no listener");
    }

    /// <summary>
    /// Wraps this page's gatherSet in a one-element array tagged with pageIndex as its setIndex.
    /// selectSetIndex and both skill ids come from baseInfo, and the ids are cast to int.
    /// </summary>
    static void OnGCEquipGatherBaseInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileEquipGatherBaseInfoRst msg = new GCMobileEquipGatherBaseInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // One set a page.
        GUIGlobalEvent.Instance().InitEquipTempleData(new EquipTempleData[] { new EquipTempleData { setIndex = msg.pageIndex, data = msg.baseInfo.gatherSet } }, msg.baseInfo.selectSetIndex,
            (int)msg.baseInfo.selectedSkillId, (int)msg.baseInfo.defaultSkillId);
    }

    static void OnGCEquipGatherSelectSkillRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileEquipGatherSelectSkillRst msg = new GCMobileEquipGatherSelectSkillRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Success is rst equal to E_MOBILE_EQUIP_GATHER_OK; the cast skill id is passed in either
        // case.
        GUIGlobalEvent.Instance().EquipGatherSelectSkillRst(msg.setIndex, (int)msg.skillId, msg.rst == (int)EMobileEquipGatherRst.E_MOBILE_EQUIP_GATHER_OK);
    }

    static void OnGCEquipGatherExerciseRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileEquipGatherExerciseRst msg = new GCMobileEquipGatherExerciseRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        GUIGlobalEvent.Instance().EquipGatherExerciseRst(msg.setIndex, msg.rst == (int)EMobileEquipGatherRst.E_MOBILE_EQUIP_GATHER_OK);
    }

    static void OnGCEquipGatherDataChangeNTF(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileEquipGatherDataChangeNtf msg = new GCMobileEquipGatherDataChangeNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A change notice carries one set, wrapped the same way as a base-info page but sent to
        // RefreshEquipTempleData instead of InitEquipTempleData.
        GUIGlobalEvent.Instance().RefreshEquipTempleData(new EquipTempleData { setIndex = msg.setIndex, data = msg.data });
    }

    static void OnGCEquipGatherEquipInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_EQUIP_GATHER_EQUIP_INFO_RST has no listener");
    }

    static void OnGCEquipGatherPickRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileEquipGatherPickRewardRst msg = new GCMobileEquipGatherPickRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Success here is rst == 0, not a comparison with the gather result enum used by the
        // select and exercise replies.
        GUIGlobalEvent.Instance().EquipGatherPickRewardRst(msg.rst == 0, msg.setIndex, msg.level);
    }

    static void OnGetWorldBossListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GC_Mobile_GetWorldBossListRst msg = new GC_Mobile_GetWorldBossListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Each id in arrayWorldBoss becomes a WorldBossLevelData, in the same order, with only
        // worldBossId set. An empty array sends an empty list.
        List<WorldBossLevelData> levels = new List<WorldBossLevelData>();
        for (int i = 0; i < msg.arrayWorldBoss.Length; i++)
            levels.Add(new WorldBossLevelData { worldBossId = msg.arrayWorldBoss[i] });
        GUIGlobalEvent.Instance().InitWorldBossData(levels);
    }

    static void OnJoinWorldBossFightRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GC_Mobile_JoinWorldBossFightRst msg = new GC_Mobile_JoinWorldBossFightRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Only a successful join shows the countdown with createBossLeftSeconds. Any other
        // response code is dropped without a message.
        if (msg.responseCode == (int)EJoinWorldBossFightResponseCode.E_JWBFRC_SUCCESS)
            GUIGlobalEvent.Instance().ShowWorldBossCountDown(msg.createBossLeftSeconds);
    }

    /// <summary>
    /// Wraps the single bought buff in a one-element array with its index and id, and passes
    /// success as a bool. The buff entry is built and sent even when the purchase failed.
    /// </summary>
    static void OnBossBuyBuffRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GC_Mobile_BossBuyBuffRst msg = new GC_Mobile_BossBuyBuffRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The reply carries no cost.
        GUIGlobalEvent.Instance().RefreshBuffWorldBoss(new WorldBossBuff[] { new WorldBossBuff { buffIndex = msg.buffIndex, buffId = msg.buffId } }, new WorldBossBuffCost(),
            msg.responseCode == (int)EWorldBossBuyBuffResponseCode.E_WBBBRC_SUCCESS);
    }

    static void OnBuffListInWorldBoss(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: WORLD_BOSS_BUFF_LIST has no listener");
    }

    static void OnAskWorldBossQuestion(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BOSS_QUESTION_ABOUT has no listener");
    }

    static void OnWorldBossIssueSkill(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: WORLD_BOSS_ISSUE_SKILL has no listener");
    }

    static void OnWorldBossWhirl(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: WORLD_BOSS_WHIRL has no listener");
    }

    static void OnNoticeWorldBossPosInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: WORLD_BOSS_FIGHT_INFO has no listener");
    }

    static void OnBossFightSelfInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileBossFightSelfInfo msg = new GCMobileBossFightSelfInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Only the correct-answer count is used, cast to int.
        GUIGlobalEvent.Instance().RefreshWorldBossCorrectQuestionCount((int)msg.correctAnswerNum);
    }

    static void OnWorldBossFightingEnd(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: WORLD_BOSS_FIGHT_END has no listener");
    }

    static void OnClientSpaceRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCClientSpaceRst msg = new GCClientSpaceRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The client space data is loaded only when the query succeeded; a failed query leaves
        // ClientSpaceInfo as it was.
        if (msg.qryRst)
            TSingleton<ClientSpaceInfo>.Instance().Load(msg.cliData);
    }

    static void OnNoticeLockLogin(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_NOTICE_LOCK_LOGIN has no listener");
    }

    static void OnBroadcastWorldBossStatus(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCBroadcastWorldBossStatus msg = new GCBroadcastWorldBossStatus();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // worldBossID, its status and time go to the GUI unchanged, and no boss data is kept here.
        GUIGlobalEvent.Instance().BroadcastWorldBossStatus(msg.worldBossID, msg.worldBossStatus, msg.time);
    }

    static void OnSendFeedBackRst_CMD(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_SEND_FEEDBACK_RST has no listener");
    }

    static void OnPlayerKicked(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: SC_PLAYER_KICKED has no listener");
    }

    static void OnGeneralRewardNtf(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGeneralRewardNtf msg = new GCMobileGeneralRewardNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Builds the display list from arrItem, skipping empty slots and copying itemDurableOrNum
        // into itemNum. For example, three slots with item types 5, 0 and 7 give two entries and a
        // count of 2.
        List<ItemNotiInfo> items = new List<ItemNotiInfo>();
        foreach (ItemInMsg_CSharp item in msg.arrItem)
        {
            if (item.itemType == 0) // 0: empty slot
                continue;
            ItemNotiInfo info = new ItemNotiInfo();
            info.itemType = item.itemType;
            info.itemNum = item.itemDurableOrNum;
            items.Add(info);
        }
        // The count is cast to ushort. The UI is notified before the message is stored as
        // m_RecentReward and passed to GamePlayEvent; those two get the whole message, empty slots
        // included.
        GUIGlobalEvent.Instance().GainItemDispNoti(msg.rewardType, (ushort)items.Count, items.ToArray());
        GameInfo.Instance().m_RecentReward = msg;
        GamePlayEvent.Instance().GeneralRewardNtf(msg);
    }

    static void OnGlobalEventNTF(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGlobalEventNtf msg = new GCMobileGlobalEventNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A new server-wide reward to pick; QualifyingGlobalRewardConfig has no fields yet.
        GUIGlobalEvent.Instance().SetDailyMission(msg.globalEventId, new QualifyingGlobalRewardConfig(), EDailyMissionState.Add);
    }

    static void OnPickGlobalRewardRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobilePickGlobalRewardRst msg = new GCMobilePickGlobalRewardRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Every EMobilePickGlobalRewardRst code (picked, already picked, out of date, invalid) ends the reward.
        GUIGlobalEvent.Instance().SetDailyMission(msg.globalEventId, new QualifyingGlobalRewardConfig(), EDailyMissionState.Delete);
    }

    static void OnSystemBroadcast(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: SYSTEM_BROADCAST has no listener");
    }

    static void OnUseGoldenHandRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCUseGoldenHandRes msg = new GCUseGoldenHandRes();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Copies the first loopNum results in order. loopNum 3 with a longer resultList sends
        // three entries, while a loopNum larger than resultList throws at the first missing index.
        List<GoldenHandResStruct> results = new List<GoldenHandResStruct>();
        for (int i = 0; i < msg.loopNum; i++)
            results.Add(msg.resultList[i]);
        GUIGlobalEvent.Instance().SetUseGoldenHand(results);
    }

    /// <summary>The rank lists under way, page by page until their last.</summary>
    static List<FightingRankListItem> ms_lstFightingRanks = new List<FightingRankListItem>();
    /// <summary>
    /// Each list lives across calls to gather one paged reply. Page 0 assigns a fresh list instead
    /// of clearing the old one, so a list already handed to the UI is not emptied when the next
    /// request starts.
    /// </summary>
    static List<LevelRankListItem> ms_lstLevelRanks = new List<LevelRankListItem>();
    static List<UnionRankListItem> ms_lstUnionRanks = new List<UnionRankListItem>();
    static List<NewRankListItemStruct> ms_lstNewRanks = new List<NewRankListItemStruct>();

    static void OnFightingRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileFightingRankListRst msg = new GCMobileFightingRankListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Pages are appended in arrival order, and page 0 is expected first: a later page with no
        // page 0 before it is appended to whatever list is current. For example, pages 0, 1 and 2
        // with isEnd on 2 raise RefreshFightingRanks once with every non-empty row of all three.
        if (msg.pageIndex == 0)
            ms_lstFightingRanks = new List<FightingRankListItem>();
        ms_lstFightingRanks.AddRange(System.Array.FindAll(msg.items, i => i.roleRank != 0)); // 0: empty slot
        if (msg.isEnd)
            GUIGlobalEvent.Instance().RefreshFightingRanks(ms_lstFightingRanks);
    }

    static void OnFightingTargetInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_FIGHTING_TARGET_INFO_RST has no listener");
    }

    static void OnGCMobileLevelRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileLevelRankListRst msg = new GCMobileLevelRankListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Same paging as the fighting ranks: page 0 starts a list, rows with roleRank 0 are
        // dropped and the isEnd page publishes.
        if (msg.pageIndex == 0)
            ms_lstLevelRanks = new List<LevelRankListItem>();
        ms_lstLevelRanks.AddRange(System.Array.FindAll(msg.items, i => i.roleRank != 0)); // 0: empty slot
        if (msg.isEnd)
            GUIGlobalEvent.Instance().RefreshLevelRank(ms_lstLevelRanks);
    }

    static void OnGCMobileUnionRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileUnionRankListRst msg = new GCMobileUnionRankListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.pageIndex == 0)
            ms_lstUnionRanks = new List<UnionRankListItem>();
        // Union rows are filtered on unionRank instead of roleRank; otherwise the paging matches
        // the two lists above.
        ms_lstUnionRanks.AddRange(System.Array.FindAll(msg.items, i => i.unionRank != 0)); // 0: empty slot
        if (msg.isEnd)
            GUIGlobalEvent.Instance().RefreshUnionRank(ms_lstUnionRanks);
    }

    static void OnGCMobileNewRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileNewRankListRst msg = new GCMobileNewRankListRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // One list serves every rankListType, so page 0 of any type starts it over. The type
        // passed along with the list is the one on the isEnd page.
        if (msg.pageIndex == 0)
            ms_lstNewRanks = new List<NewRankListItemStruct>();
        ms_lstNewRanks.AddRange(System.Array.FindAll(msg.items, i => i.rank != 0)); // 0: empty slot
        if (msg.isEnd)
            GUIGlobalEvent.Instance().RefreshNewRank(msg.rankListType, ms_lstNewRanks);
    }

    static void OnGCMobileNewRankSelfRankListRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_NEW_RANK_SELF_RANK_LIST_RST has no listener");
    }

    static void OnGCMobileLevelRankListTargetInfoRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_LEVEL_RANK_LIST_TARGET_INFO_RST has no listener");
    }

    static void OnFightingSelfRankRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_FIGHTING_SELF_RANK_RST has no listener");
    }
}

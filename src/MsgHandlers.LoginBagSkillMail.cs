public partial class MsgHandlers
{
    /// <summary>
    /// Every handler here takes the connection, the receive buffer, and the offset and length of
    /// this message's payload in that buffer. This one reads none of the payload and only writes a
    /// log line, so the message changes no client state.
    /// </summary>
    static void OnGCTssClientReportRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_TSS_CLIENT_REPORT_RST has no listener");
    }

    static void OnGCTssClientReportEndRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_TSS_CLIENT_REPORT_END_RST has no listener");
    }

    static void OnGCMobileErrorVersion(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_ERROR_VERSION has no listener");
    }

    /// <summary>
    /// Log-only like the handlers around it; nothing is decoded from rcvBuf, so whatever the
    /// message carries is dropped here.
    /// </summary>
    static void OnGCInitCommRsa(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_INIT_COMM_RSA has no listener");
    }

    static void OnTestMsg1(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: TEST_MSG_1 has no listener");
    }

    static void OnTestMsg2(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: TEST_MSG_2 has no listener");
    }

    /// <summary>
    /// Logs receipt without parsing the payload, so any result the server puts in this message has
    /// no effect on the client.
    /// </summary>
    static void OnGCOnlineRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ONLINE_RST");
    }

    static void OnGCServerGroupInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_SERVER_GROUP_INFO has no listener");
    }

    /// <summary>
    /// The role list payload is not decoded here; only the arrival is logged and nothing is stored
    /// for role selection.
    /// </summary>
    static void OnGCRoleList(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ROLE_LIST");
    }

    static void OnGCCreateRoleRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_CREATE_ROLE_RST");
    }

    static void OnGCDelRoleRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_DEL_ROLE_RST");
    }

    /// <summary>
    /// Part of the login chain in this file: a successful login result moves to the SelectRole
    /// state, a successful role selection sends CGEnterMap, and the server's enter-map reply moves
    /// to Loading. A failed selection returns without any message to the player.
    /// </summary>
    static void OnGCSelectRoleRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        // The message is decoded from rcvBuf starting at bufOffset for msgLen bytes. Every handler
        // here that reads its payload uses the same construct-then-FromByteArray pattern.
        GCRoleSelectRst msg = new GCRoleSelectRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // With the role selected the player enters the map the server puts him on.
        if (!msg.selectRst)
            return;
        // RoleID is stored before the enter-map request goes out. OnGCRoleDetailInfo later writes
        // RoleID again with the role id carried in the detail message.
        MyPlayerInfo.Instance().RoleID = msg.roleID;
        CGEnterMap req = new CGEnterMap();
        // The request carries whatever name MyPlayerInfo holds at this moment; within this file
        // that field is written only by OnGCRoleDetailInfo.
        req.playerName = MyPlayerInfo.Instance().Name;
        NetworkProxy.SendMsg(req, false, false);
    }

    static void OnGCRoleSelectEquips(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_ROLE_SELECT_EQUIPS");
    }

    static void OnGCEnterMap(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCEnterMap msg = new GCEnterMap();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The server's map id is cast to int and handed to the Loading state as its argument. This
        // is the step that turns a successful role selection into a map load.
        GameDirector.Instance().ChangeGameState(EGameState.Loading, (int)msg.mapID);
    }

    /// <summary>
    /// Copies the role detail message into three places: the player singleton (id, name, class,
    /// level), the VIP manager (level and total recharge), and the player's asset property (five
    /// currency counters). Every field is overwritten on each message, with no merging.
    /// </summary>
    static void OnGCRoleDetailInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCRoleDetailInfo msg = new GCRoleDetailInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        MyPlayerInfo me = MyPlayerInfo.Instance();
        me.RoleID = msg.roleID;
        me.Name = msg.detailRoleInfo.basicInfo.roleName;
        // The same roleClass value goes into both JobID and JobType.
        me.JobID = me.JobType = msg.detailRoleInfo.basicInfo.roleClass;
        me.Level = msg.detailRoleInfo.basicInfo.roleLevel;
        VipManager.Instance().VipLevel = msg.detailRoleInfo.vipLev;
        VipManager.Instance().TotalRecharge = msg.detailRoleInfo.vipCharged;
        // The five counters below are taken one to one from the detail message, and none is
        // checked or converted.
        AssetProperty asset = me.MyAssetProperty;
        asset.red_crystal = msg.detailRoleInfo.redCrystal;
        asset.blue_crystal = msg.detailRoleInfo.blueCrystal;
        asset.honor = msg.detailRoleInfo.honorVal;
        asset.medal = msg.detailRoleInfo.medalNum;
        asset.sacredSeal = msg.detailRoleInfo.sacredSeal;
    }

    static void OnGCTimeAdjust(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_TIME_ADJUST has no listener");
    }

    /// <summary>
    /// An errNO of 0 is the only value treated as success. Any other value is passed to the OK
    /// dialog helper as the code to display.
    /// </summary>
    static void OnGCMobileLoginRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileLoginRst msg = new GCMobileLoginRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A logged-in player goes on to choose a role; a refused login stays on the login screen.
        if (msg.errNO == 0)
        {
            // The player id is stored before the state change, so code run by ChangeGameState that
            // reads MyPlayerInfo.ID sees the new value. The same id is also passed as the state
            // argument.
            MyPlayerInfo.Instance().ID = msg.playerID;
            GameDirector.Instance().ChangeGameState(EGameState.SelectRole, msg.playerID);
        }
        else
            Helper.showOpMsgWithOK(msg.errNO);
    }

    /// <summary>
    /// Nothing is decoded from the buffer; the arrival alone is signalled to the GUI event object.
    /// </summary>
    static void OnAcquireActiveCode_CMD(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GUIGlobalEvent.Instance().SetAcquireActiveCode();
    }

    static void OnVerifyActiveCodeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileVerifyActiveCodeRst msg = new GCMobileVerifyActiveCodeRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The GUI is always told the response code, success or not. On any code other than
        // E_VAC_SUCCESS the same code is also shown in an OK dialog, so a failure produces both.
        GUIGlobalEvent.Instance().SetVerifyActiveCodeRst(msg.response_code);
        if (msg.response_code != (int)EVerifyActiveCodeResponseCode.E_VAC_SUCCESS)
            Helper.showOpMsgWithOK(msg.response_code);
    }

    static void OnGCRegisterAccountRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileRegisterAccountRst msg = new GCMobileRegisterAccountRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The whole decoded message goes to the GUI handler, which does its own interpretation of
        // the result.
        GUIGlobalEventHandler.Instance().OnRegisterAccountRst(msg);
    }

    static void OnGCAlterAccountRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileAlterAccountRst msg = new GCMobileAlterAccountRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Only the result field is passed on; the rest of the message is not used here.
        GUIGlobalEventHandler.Instance().OnAlterAccountRst(msg.result);
    }

    static void OnGCMobilePlayerInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PLAYER_INFO has no listener");
    }

    static void OnGCMobilePlayerLeave(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PLAYER_LEAVE has no listener");
    }

    static void OnGCUpdatePlayerFightNum(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCUpdatePlayerFightNum msg = new GCUpdatePlayerFightNum();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // ServerPower is replaced with the server's current value on each update; nothing is
        // accumulated.
        MyPlayerInfo.Instance().ServerPower = msg.curFightNum;
    }

    static void OnGCMobileGetActionPointUpdateTime(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GET_ACTION_POINT_UPDATE_TIME has no listener");
    }

    static void OnGCMobileCopyTeamRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileCopyTeamRst msg = new GCMobileCopyTeamRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The copy type id is compared against SacredRuins cast to uint. Only that type reaches
        // the GUI handler; replies for any other copy type are logged and dropped.
        if (msg.copyTypeID == (uint)ELevelType.SacredRuins)
            GUIGlobalEventHandler.Instance().OnSacredRuinsTeamRst(msg);
        else
            Logger.Log("HandleMsg: GC_MOBILE_COPY_TEAM_RST has no listener");
    }

    static void OnCopyTeamInfoChg(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileCopyTeamInfoChg msg = new GCMobileCopyTeamInfoChg();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The sacred ruins match screen is the one listener for copy team member changes.
        GUIGlobalEvent.Instance().HandleSacredRuinsMatchPlayerEnd(msg.copyTeamInfoChg);
    }

    static void OnCopyFightTimeLimit(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: COPY_FIGHT_TIME_LIMIT has no listener");
    }

    static void OnCopyFightTimeOut(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        // No payload is read; the timeout is raised to the gameplay event object as a bare signal.
        GamePlayEvent.Instance().CopyFightTimeOut();
    }

    static void OnPlayerAppear(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCPlayerAppear msg = new GCPlayerAppear();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // When no level instance exists, the level policy step is skipped, but the remote player
        // is still passed to the GUI handler below. Only the first entry of playerPetInfo is
        // handed to the policy.
        if (_Level.Instance() != null)
            _Level.Instance().Policy.HandleOnPlayerAppear(msg.playerInfo, msg.playerPetInfo[0], msg.playerPetId);
        GUIGlobalEventHandler.Instance().ShowRemotePlayer(msg.playerInfo);
    }

    static void OnPlayerDisappear(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCPlayerDisappear msg = new GCPlayerDisappear();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The player's plate goes with the player's object (NPCBillboardUI drops it).
        ActorManager.Instance().RemoveRemotePlayer(msg.playerID);
    }

    static void OnGCMobileMoveInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_MOVE_INFO has no listener");
    }

    static void OnGCMobileCopyMoveInfoCheck(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_COPY_MOVE_INFO_CHECK has no listener");
    }

    static void OnGCMobileAttackInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_ATTACK_INFO has no listener");
    }

    static void OnGCMobileUseSkill(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_USE_SKILL has no listener");
    }

    static void OnGCMobileHurtInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        // Hurt info applies the server's remaining HP directly rather than subtracting damage on
        // the client.
        GCMobileHurtInfo msg = new GCMobileHurtInfo();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Another player's hit: the actor hit is left with the HP the server counted.
        Actor actor = ActorManager.Instance().Find(msg.hurtInfo.defenderID);
        // A defender id that ActorManager cannot find is ignored. leftHp is cast to int before
        // being stored.
        if (actor != null)
            actor.ActorData.HP = (int)msg.hurtInfo.leftHp;
    }

    static void OnGCMobileHurtInfoArray(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        // The array form of the hurt message is only logged, so only the single-hit message above
        // updates actor HP.
        Logger.Log("HandleMsg: GC_MOBILE_HURT_INFO_ARRAY has no listener");
    }

    static void OnGCMobileAICtrler(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_AI_CTRLER has no listener");
    }

    static void OnCliNotifyEventRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: CLI_NTFY_EVENT_RST has no listener");
    }

    static void OnGCUdpInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_UDP_INFO has no listener");
    }

    static void OnReceiveBagMark(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: RECEIVE_BAG_MARK has no listener");
    }

    static void OnReceiveBagItemList(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCReceiveBagItemList msg = new GCReceiveBagItemList();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The decoded item list is handed whole to BagManager, which owns how it replaces or
        // merges bag contents.
        BagManager.Instance().SetBagItemList(msg);
    }

    static void OnMoveItemRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: MOVE_ITEM_RES has no listener");
    }

    static void OnBagRemoveItem(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: BAG_REMOVE_ITEM has no listener");
    }

    static void OnUnlockBagGrid(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: UNLOCK_BAG_GRID has no listener");
    }

    /// <summary>
    /// Logs receipt only; the clean-mark payload is not decoded.
    /// </summary>
    static void OnSendBagCleanMark(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: SEND_BAG_CLEAN_MARK");
    }

    static void OnCleanBag(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: CLEAN_BAG has no listener");
    }

    static void OnCleanBagNewRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: CLEAN_BAG_NEW_RES has no listener");
    }

    static void OnGCEndCleanBagRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_END_CLEAN_BAG_RES has no listener");
    }

    static void OnGetPlayerEnergy(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GET_PLAYER_ENERGY_RES has no listener");
    }

    /// <summary>
    /// Only a switchRst of 0 moves the client to Loading. Any other value leaves the game state as
    /// it is and shows nothing to the player.
    /// </summary>
    static void OnSwitchMap(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileSwitchMap msg = new GCMobileSwitchMap();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A switch that went through loads the map the server moved the player to.
        if (msg.switchRst == 0)
            GameDirector.Instance().ChangeGameState(EGameState.Loading, (int)msg.tgtMapID);
    }

    static void OnCopyTimeAndStarNotify(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: COPY_TIME_AND_STAR_NOTIFY has no listener");
    }

    static void OnCopyObjectRebirthResult(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: COPY_OBJECT_REBIRTH_RESULT has no listener");
    }

    static void OnCopyScore(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: COPY_SCORE has no listener");
    }

    static void OnGCGETWORLDMAPAWARDRES(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCGETWORLDMAPAWARDRES has no listener");
    }

    static void OnGCGetPlayerLevelState(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GET_PLAYER_LEVEL_STATE has no listener");
    }

    static void OnGCMobilePickableItems(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PICKABLE_ITEMS has no listener");
    }

    static void OnGCObjEventMobile(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_OBJ_EVENT_MOBILE has no listener");
    }

    static void OnPlayerLevelUp(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCPlayerLevelUp msg = new GCPlayerLevelUp();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The level-up message is decoded, but none of its fields are read; the GUI callback takes
        // no arguments.
        GUIGlobalEvent.Instance().LevelUpCallBack();
    }

    static void OnGCMobileGetPlayerLevelRewardRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GET_PLAYER_LEVEL_REWARD_RES has no listener");
    }

    static void OnCGMobileResetSweepNumRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_RESET_SWEEP_NUM_RES has no listener");
    }

    /// <summary>
    /// The item upgrade, refine, baptize and decompose results below are all log-only, so any UI
    /// waiting for these replies gets nothing from this class.
    /// </summary>
    static void OnItemUpRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_UP_RST has no listener");
    }

    static void OnItemRefineRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_REFINE_RST has no listener");
    }

    static void OnItemRefineSaveRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_REFINE_SAVE_RST has no listener");
    }

    static void OnItemBaptizeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_BAPTIZE_RST has no listener");
    }

    static void OnItemBaptizeSaveRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_BAPTIZE_SAVE_RST has no listener");
    }

    static void OnItemDecomposeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_DECOMPOSE_RST has no listener");
    }

    static void OnItemStoneOperateRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCItemStoneOperateRst msg = new GCItemStoneOperateRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Item, result, region and slot are passed through unchanged for the global event to act
        // on.
        GlobalEvent.Instance().ItemStoneOperateRst(msg.item, msg.itemRst, msg.region, msg.slot);
    }

    static void OnItemInheritRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_INHERIT_RST has no listener");
    }

    static void OnItemCastRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCItemCastRst msg = new GCItemCastRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Every reply is passed on to the GUI as a cast success with its region and slot; no other
        // field of the message is read.
        GUIGlobalEvent.Instance().SetEquipCastSuccess(msg.region, msg.slot);
    }

    static void OnItemStoneCompositeRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: ITEM_STONE_COMPOSITE_RST has no listener");
    }

    static void OnNewItemDecomposed(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileNewItemDecomposed msg = new GCMobileNewItemDecomposed();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The single new item is wrapped in a one-element UIItem array, with newItemNum cast to
        // int. For example, a newItemType of 5 and a newItemNum of 3 give one UIItem with Type 5
        // and Count 3.
        GUIGlobalEvent.Instance().EquipDecomposeRst(new UIItem[] { new UIItem { Type = msg.newItemType, Count = (int)msg.newItemNum } });
    }

    static void OnGetPlayerAllSkillInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GET_PLAYER_ALL_SKILL_INFO_RES has no listener");
    }

    static void OnPlayerCurSkillPageInfo(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: SC_NOTICE_ROLE_SKILL_PAGE_INFO has no listener");
    }

    static void OnActiveSkillPageRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCActiveSkillPageRst msg = new GCActiveSkillPageRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Only a result of 0 notifies the GUI. Any other result is dropped silently, with no
        // dialog.
        if (msg.result == 0)
            GUIGlobalEvent.Instance().ActiveSkillPageRst();
    }

    static void OnSwitchSkillPageRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: SWITCH_SKILL_PAGE_RST has no listener");
    }

    static void OnSkillUpgrade(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCSkillUpgrade msg = new GCSkillUpgrade();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The upgrade result goes to the guide handler only, whatever its value.
        GuideHandler.Instance().GuideHandler_OnSkillUpgrade(msg.result);
    }

    static void OnEquipSkill(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCEquipSkill msg = new GCEquipSkill();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Result, slot position, skill id and skill page are all forwarded, so the global event
        // decides what a failed result means.
        GlobalEvent.Instance().EquipSkill(msg.result, msg.equipSkillPos, msg.equipSkillID, msg.skillPage);
    }

    static void OnClearSkillPoint(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_CLEAR_SKILL_POINT_RST has no listener");
    }

    static void OnUnlockSkill(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCUnlockSkill msg = new GCUnlockSkill();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Only the result code reaches the GUI handler; the skill that was unlocked is not passed.
        GUIGlobalEventHandler.Instance().OnSkillUnlocked(msg.result);
    }

    static void OnTimeOutPickableItems(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_TIMEOUT_PICKABLE_ITEMS has no listener");
    }

    static void OnUnequipSkillRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_UNEQUIP_SKILL_RES has no listener");
    }

    static void OnSwapSkillRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_SWAP_SKILL_RES has no listener");
    }

    static void OnCG_MOBILE_CopySweepRst(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileCopySweepRst msg = new GCMobileCopySweepRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // A LevelMap is built with only levelTypeID and leftSweepTimes set; every other field
        // keeps its default value when the GUI refreshes from it.
        GUIGlobalEvent.Instance().SpeedySweepRefreshData(new LevelMap { levelTypeID = msg.levelTypeID, leftSweepTimes = msg.leftSweepTimes });
    }

    /// <summary>
    /// The tower handlers through OnGCTowerBuffRes only log; the text each logs is the string
    /// written in it and need not match the method name.
    /// </summary>
    static void OnGCGetTowerInfoRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCGETTOWERINFORST has no listener");
    }

    static void OnGCGetSelfTowerInfoRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCGETOTHERTOWERINFORST has no listener");
    }

    static void OnGCOneButtonGetTowerReward(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCONEBUTTONGETTOWERREWARD has no listener");
    }

    static void OnGCOccupyTowerRewardRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCTOWEROCCUPYRESULT has no listener");
    }

    static void OnGCAddFullTowerEnergyRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCADDFULLTOWERENERGYRES has no listener");
    }

    static void OnGCChallengeTowerRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCTOWERCHALLENGERESULT has no listener");
    }

    static void OnGCCompleteFloorRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCTOWERCOMPLETERESULT has no listener");
    }

    static void OnGCTowerBuffRes(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GCTOWERBUFFRESULT has no listener");
    }

    /// <summary>
    /// The mail list, read, attachment and delete results are log-only. Among the mail handlers
    /// here, only the new-mail notice reaches the GUI.
    /// </summary>
    static void OnGC_MOBILE_GET_MAIL_LIST_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GET_MAIL_LIST_RST has no listener");
    }

    static void OnGC_MOBILE_READ_MAIL_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_READ_MAIL_RST has no listener");
    }

    static void OnGC_MOBILE_PICK_MAIL_ATTACHMENT_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_PICK_MAIL_ATTACHMENT_RST has no listener");
    }

    static void OnGC_MOBILE_DELETE_MAIL_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_DELETE_MAIL_RST has no listener");
    }

    static void OnGC_MOBILE_NEW_MAIL_NTF(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileNewMailNtf msg = new GCMobileNewMailNtf();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The notice is decoded but its contents are unused; the GUI just turns the new-mail tip
        // on.
        GUIGlobalEvent.Instance().NewMailTip(true);
    }

    static void OnGC_MOBILE_OPEN_CONSIGNMENT_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_OPEN_CONSIGNMENT_RST has no listener");
    }

    /// <summary>
    /// Shop detail arrives as a series of messages, one item each, collected in s_shopDetailItems
    /// until a message with isEnd set. For example, two successful messages followed by one with
    /// success false and isEnd true deliver a shop of two items, with indices 0 and 1. A message
    /// can both add an item and end the batch.
    /// </summary>
    static void OnGC_MOBILE_GET_SHOP_DETAIL_INFO_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCMobileGetShopDetailInfoRst msg = new GCMobileGetShopDetailInfoRst();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        if (msg.success)
        {
            // Count comes from itemDurableOrNum cast to int, and the raw item message is kept in
            // itemMsgRef alongside the parsed fields.
            UIItem item = new UIItem();
            item.Type = msg.detailInfo.item.itemType;
            item.Count = (int)msg.detailInfo.item.itemDurableOrNum;
            item.itemMsgRef = msg.detailInfo.item;
            // The item's config is looked up from the CSV item table by its type.
            item.Cfg = ItemConfigManager.Instance().GetItemConfigFromCSV(item.Type);
            SaleItemData sale = new SaleItemData(item, msg.nShopId, msg.shopName);
            // itemIndex is the item's position in the current batch, taken before Add. The cast to
            // byte means values wrap past 255.
            sale.itemIndex = (byte)s_shopDetailItems.Count;
            sale.itemPrice = msg.detailInfo.itemPrice;
            sale.itemOnTime = msg.detailInfo.itemOnTime;
            sale.sale_region = SaleItemData.e_SaleRegion.Shop;
            s_shopDetailItems.Add(sale);
        }
        if (msg.isEnd)
        {
            // The shop id and name come from the ending message. The list is copied to an array
            // before Clear, so the delivered shop keeps its items. The list is shared by every
            // call, so items from a batch never ended with isEnd stay in it and join the next
            // batch.
            SaleShopData shop = new SaleShopData { shopId = msg.nShopId, shopName = msg.shopName, saleItemDatas = s_shopDetailItems.ToArray() };
            s_shopDetailItems.Clear();
            // If nobody subscribes to OnGetShopDetailInfo, the finished batch is discarded; the
            // list has already been cleared either way.
            if (GUIGlobalEvent.Instance().OnGetShopDetailInfo != null)
                GUIGlobalEvent.Instance().OnGetShopDetailInfo(shop);
        }
    }

    /// <summary>The items of the shop whose detail info is still coming, one a message until isEnd.</summary>
    static System.Collections.Generic.List<SaleItemData> s_shopDetailItems = new System.Collections.Generic.List<SaleItemData>();

    /// <summary>
    /// The remaining shop and consignment results below are log-only.
    /// </summary>
    static void OnGC_MOBILE_MODIFY_SHOP_NAME_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_MODIFY_SHOP_NAME_RST has no listener");
    }

    static void OnGC_MOBILE_GET_OTHER_SHOP_LIST_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_GET_OTHER_SHOP_LIST_RST has no listener");
    }

    static void OnGC_MOBILE_SHOP_ITEM_ONOFF_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_SHOP_ITEM_ONOFF_RST has no listener");
    }

    static void OnGC_MOBILE_SHOP_ITEM_RESTART_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_SHOP_ITEM_RESTART_RST has no listener");
    }

    static void OnGC_MOBILE_SHOP_BUY_ITEM_RST(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_MOBILE_SHOP_BUY_ITEM_RST has no listener");
    }

    static void OnGCGetEquipAstrology(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_GET_EQUIP_ASTROLOGY has no listener");
    }

    static void OnGCEnterAstrologySys(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        Logger.Log("HandleMsg: GC_ENTER_ASTROLOGY_SYS has no listener");
    }

    static void OnGCEnterMyGuardAstrology(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCEnterMyGuardAstrology msg = new GCEnterMyGuardAstrology();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Both grid counts are cast from the message to int before the GUI refreshes its display
        // with them.
        GUIGlobalEvent.Instance().RefreshAstrologyChirpInfo((int)msg.alreadyEquipAstrologyGridNum, (int)msg.equipAstrologyLimitGridNum);
    }

    static void OnGCAddAstrologyFloor(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCAddAstrologyFloor msg = new GCAddAstrologyFloor();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // The result and the floor range fields are forwarded together, so the global event
        // receives the failure case as well.
        GlobalEvent.Instance().AddAstrologyFloor(msg.result, msg.curGetAstrology, msg.fromFloor, msg.toFloor, msg.curDecNum);
    }

    static void OnGCGetAstrologyCurFloor(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCGetAstrologyCurFloor msg = new GCGetAstrologyCurFloor();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Result, astrology id, cached grid count and current floor are passed through unchanged.
        GlobalEvent.Instance().GetAstrologyCurFloor(msg.result, msg.astrologyID, msg.gridNumInCache, msg.curFloor);
    }

    static void OnGCEquipMyAstrology(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        GCEquipMyAstrology msg = new GCEquipMyAstrology();
        msg.FromByteArray(rcvBuf, bufOffset, msgLen);
        // Source bag position and target equip position are forwarded along with the result, for
        // the global event to move the entry.
        GlobalEvent.Instance().EquipMyAstrology(msg.result, msg.from_Astrology_Bag, msg.from_Grid_Bag, msg.to_Astrology_EquipList, msg.to_Grid_EuqipList);
    }

    static void OnGCDecMyAstrology(MComm inMComm, byte[] rcvBuf, int bufOffset, ushort msgLen)
    {
        // Log-only, like the other unhandled replies in this class.
        Logger.Log("HandleMsg: GC_DEC_MY_ASTROLOGY has no listener");
    }
}

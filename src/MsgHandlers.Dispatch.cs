/*
 * Routes each incoming server packet to its handler by command code. HandleMsg logs the code when
 * logging is on, then switches on the ushort msgCmd and calls the matching static handler with the
 * connection, the buffer, the offset and the length. A code with no case falls to an empty
 * default. Any exception from the log call or the dispatch is caught and logged only when
 * Logger.ms_bEnabled is set. Afterwards the loading UI is hidden for every command except seven,
 * NetworkProxy.OnReceiveMsg is told the code, and the method returns true.
 */
using System;

public partial class MsgHandlers
{
    // 不要用static关键字, 具体可以看关键字: partial
    public static bool HandleMsg(MComm inMComm, ushort msgCmd, ushort msgLen, byte[] rcvBuf, int bufOffset)
    {
        // The try covers only the trace log and the dispatch. The UI and proxy steps after it run
        // whatever happens inside.
        try
        {
            // The flag is checked before building the string, so no concatenation is done per
            // message when logging is off. This switch runs for every packet, including frequent
            // combat traffic.
            if (Logger.ms_bEnabled)
                Logger.Log("HandleMsg:" + msgCmd);
            // Each case casts an ECliSvrCmd member to ushort to match msgCmd. Two members with the
            // same numeric value would be a duplicate case label and fail to compile, so every
            // command listed here must map to a distinct ushort.
            switch (msgCmd)
            {
                case (ushort)ECliSvrCmd.GC_TSS_CLIENT_REPORT_RST:
                    // Each handler gets the buffer, the offset and the length in that order, which
                    // differs from the parameter order of HandleMsg itself. The payload starts at
                    // bufOffset inside rcvBuf, not at index zero. msgLen is passed through
                    // unchanged, so handlers must read no more than that many bytes from the
                    // offset.
                    OnGCTssClientReportRst(inMComm, rcvBuf, bufOffset, msgLen);
                    // The trace line joins "HandleMsg:" with the decimal command code, so code 517
                    // is logged as "HandleMsg:517". That call sits inside the try ahead of the
                    // switch. If it throws, control jumps straight to the catch and no handler
                    // runs for that packet, but the loading UI step and the proxy call still
                    // follow.
                    break;
                // This command and the TSS report result above are both in the exclusion list
                // after the switch, so neither hides the loading UI. Both still reach
                // NetworkProxy.OnReceiveMsg and both still make HandleMsg return true.
                case (ushort)ECliSvrCmd.GC_TSS_CLIENT_REPORT_END_RST:
                    OnGCTssClientReportEndRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // A version mismatch gets no special path here. Once its handler returns, the
                // loading UI is hidden as for an ordinary reply, so a handler that wants the
                // loading screen kept must not rely on it staying up.
                case (ushort)ECliSvrCmd.GC_MOBILE_ERROR_VERSION://	版本不符合
                    OnGCMobileErrorVersion(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // Every case label casts an ECliSvrCmd member to ushort at compile time. A
                // constant conversion that does not fit is a compile error in C#, so each member
                // named in this switch must have a value from 0 to 65535.
                case (ushort)ECliSvrCmd.GC_INIT_COMM_RSA:
                    OnGCInitCommRsa(inMComm, rcvBuf, bufOffset, msgLen);
                    // inMComm is never read by this method. The same reference is only forwarded
                    // unchanged to whichever handler matches, and nothing in HandleMsg sends
                    // anything back over it.
                    break;

                // Both test commands are dispatched with no build condition or flag check, so they
                // are live in every build that compiles this file. They hide the loading UI like
                // ordinary replies.
                case (ushort)ECliSvrCmd.TEST_MSG_1:
                    OnTestMsg1(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.TEST_MSG_2:
                    OnTestMsg2(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_ONLINE_RST:
                    // Login-flow replies come in through this same switch as gameplay traffic.
                    // Nothing here enforces an order between online, role list, select and
                    // enter-map messages; any ordering has to be checked in the handlers.
                    OnGCOnlineRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_SERVER_GROUP_INFO:	//区服信息
                    OnGCServerGroupInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // Role list, create, delete and select are separate cases, and this method keeps
                // no state between them. A create or delete result does not cause a fresh role
                // list here; any refresh has to come from a handler or from another server
                // message.
                case (ushort)ECliSvrCmd.GC_ROLE_LIST:
                    OnGCRoleList(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 创建角色返回
                case (ushort)ECliSvrCmd.GC_CREATE_ROLE_RST:
                    OnGCCreateRoleRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 删除角色返回
                case (ushort)ECliSvrCmd.GC_DEL_ROLE_RST:
                    OnGCDelRoleRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 请求进入地图返回
                case (ushort)ECliSvrCmd.GC_SELECT_ROLE_RST:
                    OnGCSelectRoleRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 请求玩家穿着返回
                case (ushort)ECliSvrCmd.GC_MOBILE_ROLE_SELECT_EQUIPS:
                    // The handler name drops the MOBILE part of the command name. Role detail
                    // info, all-skill info, property info and daily task list do the same further
                    // down, so trace a packet by its case label, not by searching for a matching
                    // handler name.
                    OnGCRoleSelectEquips(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ENTER_MAP:
                    // Entering a map is dispatched like any other command. It also hides the
                    // loading screen below unless its handler throws before this function returns;
                    // the hide runs either way.
                    OnGCEnterMap(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_ROLE_DETAIL_INFO:
                    OnGCRoleDetailInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_TIME_ADJUST:		//时间调整 #2000
                    // The time adjustment is handled in place like every other case. No case here
                    // waits on another or queues work.
                    OnGCTimeAdjust(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // The mobile login reply and GC_ONLINE_RST are distinct codes with distinct
                // handlers. Neither is excluded from the loading UI step, so whichever of them
                // arrives first already hides the loading UI.
                case (ushort)ECliSvrCmd.GC_MOBILE_LOGIN_RST:	//客户端登陆返回
                    OnGCMobileLoginRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // This handler carries a _CMD suffix that the verify handler below lacks. As with
                // the other mismatched names, only the case label binds it to its command.
                case (ushort)ECliSvrCmd.GC_ACQUIRE_ACTIVE_CODE_RST:	// 获取激活码返回
                    OnAcquireActiveCode_CMD(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_VERIFY_ACTIVE_CODE_RST:	// 验证激活码返回
                    OnVerifyActiveCodeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 客户端账号注册返回
                case (ushort)ECliSvrCmd.GC_REGISTER_ACCOUNT_RST:
                    OnGCRegisterAccountRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 客户端修改密码返回
                case (ushort)ECliSvrCmd.GC_ALTER_ACCOUNT_RST:
                    OnGCAlterAccountRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // Player info and player leave are independent cases. A leave for a player whose
                // info never arrived, or two info messages for one player, reach the handlers just
                // as they come, because nothing here checks them against each other.
                case (ushort)ECliSvrCmd.GC_MOBILE_PLAYER_INFO:
                    OnGCMobilePlayerInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_MOBILE_PLAYER_LEAVE:
                    OnGCMobilePlayerLeave(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_UPDATE_PLAYER_FIGHT_NUM:
                    OnGCUpdatePlayerFightNum(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // Action point messages are spread over the switch. This case,
                // ADD_ACTION_POINT_BY_CRYSTAL, GET_ADD_ACTION_POINT_STATUS_RES,
                // ADD_ACTION_POINT_TIMING and GET_ADD_SIXTY_ACTION_POINT_TIME each have their own
                // case, so a change to action point handling may have to touch every one of those
                // handlers.
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_ACTION_POINT_UPDATE_TIME:
                    OnGCMobileGetActionPointUpdateTime(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_COPY_TEAM_RST:
                    OnGCMobileCopyTeamRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // COPY_TEAM_INFO_CHG and the copy fight limit codes below have no GC_ prefix, yet
                // they come in through this same method. A prefix on a command name has no effect
                // on dispatch; only the numeric value does.
                case (ushort)ECliSvrCmd.COPY_TEAM_INFO_CHG:
                    OnCopyTeamInfoChg(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // The extra parentheses around the enum member, here and in many later cases,
                // change nothing: (ushort)(X) and (ushort)X yield the same constant label.
                case (ushort)(ECliSvrCmd.COPY_FIGHT_TIME_LIMIT):
                    OnCopyFightTimeLimit(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // The handler name leaves out the NOT_FINISH part of the command, so the timeout
                // and the time limit above are told apart only by their case labels.
                case (ushort)ECliSvrCmd.COPY_FIGHT_NOT_FINISH_TIME_OUT:
                    OnCopyFightTimeOut(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // Appear and disappear are two unlinked cases. A disappear for an object that
                // never appeared, or two appears in a row for one object, are passed to the
                // handlers unchanged; any dedup or lookup has to happen there.
                case (ushort)ECliSvrCmd.SC_PLAYER_APPEAR:	//对象出现
                    OnPlayerAppear(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.SC_PLAYER_DISAPPEAR:	//对象消失
                    OnPlayerDisappear(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // Movement, attack and skill packets all hide the loading UI once their handlers
                // return, because among combat traffic only the single hurt info is excluded.
                // Hide(false) is therefore called for each of these packets, not just once when a
                // load ends.
                case (ushort)ECliSvrCmd.GC_MOBILE_MOVE_INFO:
                    OnGCMobileMoveInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_COPY_MOVE_INFO_CHECK:
                    OnGCMobileCopyMoveInfoCheck(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_ATTACK_INFO:
                    OnGCMobileAttackInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_USE_SKILL:
                    OnGCMobileUseSkill(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_HURT_INFO:
                    // Single hurt info is one of the commands that does not hide the loading
                    // screen below. Damage can arrive while a scene is still loading and must not
                    // dismiss the loading UI early. The array form on the next case is not in that
                    // exclusion list.
                    OnGCMobileHurtInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // Because this array form is not excluded, a batch of damage that arrives during a
                // load hides the loading UI. The same damage sent one entry at a time as
                // GC_MOBILE_HURT_INFO would not.
                case (ushort)ECliSvrCmd.GC_MOBILE_HURT_INFO_ARRAY:
                    OnGCMobileHurtInfoArray(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_AI_CTRLER:
                    OnGCMobileAICtrler(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.CLI_SVR_MSG_FROM_SERVER_TO_SCENE_SERVER):
                    // This command goes to CustomMsgHandler.HandleMsg instead of to a method of
                    // this partial class. Its payload is decoded elsewhere, but the loading-screen
                    // and proxy steps below still apply to it.
                    CustomMsgHandler.HandleMsg(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.CLI_NTFY_EVENT_RST:
                    // The handler name writes out Notify where the command has NTFY. The label,
                    // not the spelling, links the two.
                    OnCliNotifyEventRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_UDP_INFO:
                    OnGCUdpInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //	收到背包脏标记
                case (ushort)ECliSvrCmd.RECEIVE_BAG_MARK:
                    OnReceiveBagMark(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.RECEIVE_BAG_ITEM_LIST:	//	收到直接下发背包物品信息
                    OnReceiveBagItemList(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.MOVE_ITEM_RES:		//	收到移动物品（交换位置）返回
                    OnMoveItemRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.BAG_REMOVE_ITEM:		//	收到删除背包物品返回
                    OnBagRemoveItem(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.UNLOCK_BAG_GRID: //  收到解锁背包格子通知返回
                    OnUnlockBagGrid(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.SEND_BAG_CLEAN_MARK:	//	收到背包清理成功后的脏标记
                    OnSendBagCleanMark(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.CLEAN_BAG:	//	整理背包
                    OnCleanBag(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.CLEAN_BAG_NEW_RES:
                    OnCleanBagNewRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_END_CLEAN_BAG_RES:	//	回应：结束整理背包
                    OnGCEndCleanBagRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_PLAYER_ENERGY_RES:
                    // The handler drops the RES suffix of its command. Code that searches for
                    // handlers by a Res suffix will miss this one.
                    OnGetPlayerEnergy(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.SWITCH_MAP:		// 	切换地图通知
                    // SWITCH_MAP is not excluded, so the loading UI is hidden as soon as
                    // OnSwitchMap returns. If this handler showed the loading UI, the step after
                    // the switch would hide it again within the same HandleMsg call.
                    OnSwitchMap(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.COPY_TIME_AND_STAR_NOTIFY:	//	副本结束通知
                    // Copy end, rebirth and score results are handled one packet at a time. This
                    // method makes no assumption that the score comes after the end notice, or
                    // that a rebirth comes before either.
                    OnCopyTimeAndStarNotify(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.COPY_OBJECT_REBIRTH_RESULT:	//	副本重生结果
                    OnCopyObjectRebirthResult(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.COPY_SCORE:				//	战斗计算后的副本打分结果
                    OnCopyScore(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCGETWORLDMAPAWARDRES:	// 返回 领取地图奖励 
                    OnGCGETWORLDMAPAWARDRES(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_GET_PLAYER_LEVEL_STATE:	//	取得玩家等级变化状态
                    OnGCGetPlayerLevelState(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // Pickable items and GC_MOBILE_GET_PLAYER_ALL_SKILL_INFO_RES's neighbour
                // GC_MOBILE_TIMEOUT_PICKABLE_ITEMS are far apart in the switch. Any pairing
                // between an item list and its timeout exists only in the handlers; a timeout for
                // items that were never listed is still dispatched.
                case (ushort)ECliSvrCmd.GC_MOBILE_PICKABLE_ITEMS:
                    OnGCMobilePickableItems(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_OBJ_EVENT_MOBILE:	//	天使像祝福
                    // This event notification is excluded from the loading-screen hide below, so
                    // it does not end a load started by another request.
                    OnGCObjEventMobile(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.PLAYER_LEVEL_UP:
                    // PLAYER_LEVEL_UP carries no prefix and is handled like any reply, so a
                    // level-up arriving during a load hides the loading UI once its handler
                    // returns.
                    OnPlayerLevelUp(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_PLAYER_LEVEL_REWARD_RES:	//	取得玩家等级奖励
                    OnGCMobileGetPlayerLevelRewardRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_RESET_SWEEP_NUM_RES:	//	重置扫荡次数返回
                    // The handler's CG prefix differs from the GC command it serves. The call uses
                    // the handler name as it stands.
                    OnCGMobileResetSweepNumRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_UP_RST:	//	物品升星返回结果
                    // Each item operation has its own case. Refine and baptize each come as an
                    // operation result and a separate save result, and nothing here links the two,
                    // so a save result is dispatched even if no operation result was seen.
                    OnItemUpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_REFINE_RST:	//	装备精炼/洗炼返回
                    OnItemRefineRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_REFINE_SAVE_RST:	//	精炼结果保存 
                    OnItemRefineSaveRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_BAPTIZE_RST:	//	装备洗炼操作结果反馈
                    OnItemBaptizeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_BAPTIZE_SAVE_RST:	//	洗炼结果保存 
                    OnItemBaptizeSaveRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_DECOMPOSE_RST:	//	物品分解反馈结果
                    OnItemDecomposeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_STONE_OPERATE_RST:	//	宝石放入，摘下结果
                    OnItemStoneOperateRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_INHERIT_RST:	//	装备传承反馈结果
                    OnItemInheritRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_CAST_RST:	//	装备铸造反馈结果
                    OnItemCastRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ITEM_STONE_COMPOSITE_RST:	//	宝石合成结果 
                    OnItemStoneCompositeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.NEW_ITEM_DECOMPOSED:	//	新的分解反馈(鉴定和熔炼)
                    OnNewItemDecomposed(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_PLAYER_ALL_SKILL_INFO_RES:	//	获取玩家所有技能信息
                    // The handler name drops both the GC_MOBILE prefix and the RES suffix of the
                    // command.
                    OnGetPlayerAllSkillInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.SC_NOTICE_ROLE_SKILL_PAGE_INFO:	//	当前技能页信息
                    // An SC_ command whose handler name has nothing of NOTICE or ROLE in it. The
                    // label alone routes it.
                    OnPlayerCurSkillPageInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ACTIVE_SKILL_PAGE_RST:	//	激活技能页的返回
                    OnActiveSkillPageRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.SWITCH_SKILL_PAGE_RST:	//	切换技能页返回
                    OnSwitchSkillPageRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SKILL_UPGRADE_RES:	//	技能升级返回
                    // Short handler names such as OnSkillUpgrade and OnEquipSkill stand for the
                    // longer GC_MOBILE_ commands; the skill cases that follow map the same way.
                    OnSkillUpgrade(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_EQUIP_SKILL:	//	技能镶嵌返回
                    OnEquipSkill(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_CLEAR_SKILL_POINT_RST:	//	清技能点的返回
                    OnClearSkillPoint(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNLOCK_SKILL_RST:	//	解锁技能返回		
                    OnUnlockSkill(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_TIMEOUT_PICKABLE_ITEMS:
                    OnTimeOutPickableItems(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNEQUIP_SKILL_RES:	//	技能卸载返回
                    OnUnequipSkillRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SWAP_SKILL_RES:	//	技能更换返回
                    OnSwapSkillRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.CG_MOBILE_COPY_SWEEP_RST:	//	副本扫荡返回
                    // This case label itself uses a CG_ name. It still arrives through this
                    // server-to-client dispatch.
                    OnCG_MOBILE_CopySweepRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCGETTOWERINFORST:
                    // Tower handlers do not follow one naming pattern. OnGCOccupyTowerRewardRes
                    // serves GCTOWEROCCUPYRESULT and OnGCCompleteFloorRes serves
                    // GCTOWERCOMPLETERESULT, so only the case labels show which command each one
                    // handles.
                    OnGCGetTowerInfoRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCGETOTHERTOWERINFORST:
                    // The OTHER command is sent to a handler named for self tower info. The case
                    // keeps that pairing as written.
                    OnGCGetSelfTowerInfoRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCONEBUTTONGETTOWERREWARD:
                    OnGCOneButtonGetTowerReward(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCTOWEROCCUPYRESULT:
                    OnGCOccupyTowerRewardRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCADDFULLTOWERENERGYRES:
                    OnGCAddFullTowerEnergyRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCTOWERCHALLENGERESULT:
                    OnGCChallengeTowerRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCTOWERCOMPLETERESULT:
                    OnGCCompleteFloorRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCTOWERBUFFRESULT:
                    OnGCTowerBuffRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_MAIL_LIST_RST:	//	取得邮件列表回复
                    // Mail handlers repeat the command name after On, so each maps one-to-one by
                    // text. The new mail notice at GC_MOBILE_NEW_MAIL_NTF is not excluded and
                    // hides the loading UI just like the list and read replies.
                    OnGC_MOBILE_GET_MAIL_LIST_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_READ_MAIL_RST:	//	读取邮件回复
                    OnGC_MOBILE_READ_MAIL_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PICK_MAIL_ATTACHMENT_RST:	//	提取邮件附件物品回复
                    OnGC_MOBILE_PICK_MAIL_ATTACHMENT_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_DELETE_MAIL_RST:	//	删除邮件回复
                    OnGC_MOBILE_DELETE_MAIL_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_NEW_MAIL_NTF:	//	新邮件到达通知
                    OnGC_MOBILE_NEW_MAIL_NTF(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_OPEN_CONSIGNMENT_RST:	//	开启寄售定时器	
                    // The consignment and shop cases through GC_MOBILE_SHOP_BUY_ITEM_RST all
                    // follow the command-name-after-On pattern. GC_MOBILE_SHOP_TOTAL_SALE_NTF sits
                    // much further down in a braced case but is dispatched the same way.
                    OnGC_MOBILE_OPEN_CONSIGNMENT_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_SHOP_DETAIL_INFO_RST:	//	获取商店详细信息
                    OnGC_MOBILE_GET_SHOP_DETAIL_INFO_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_MODIFY_SHOP_NAME_RST:	//	修改商店名称
                    OnGC_MOBILE_MODIFY_SHOP_NAME_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_OTHER_SHOP_LIST_RST:	//	获取其它商店列表
                    OnGC_MOBILE_GET_OTHER_SHOP_LIST_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SHOP_ITEM_ONOFF_RST:	//	上/下架交易品
                    OnGC_MOBILE_SHOP_ITEM_ONOFF_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SHOP_ITEM_RESTART_RST:	//	商店物主设置重新开始出售的回复
                    OnGC_MOBILE_SHOP_ITEM_RESTART_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SHOP_BUY_ITEM_RST:	//	购买交易品
                    OnGC_MOBILE_SHOP_BUY_ITEM_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_GET_EQUIP_ASTROLOGY:	//	取得装备上的星座
                    // Astrology has thirteen cases here, from GC_GET_EQUIP_ASTROLOGY to
                    // GC_CLEAR_ASTROLOGY_BAG_RES. Each is one call and a break, and none of them
                    // waits for or checks another.
                    OnGCGetEquipAstrology(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ENTER_ASTROLOGY_SYS:	//	进入守护结果
                    OnGCEnterAstrologySys(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ENTER_MY_GUARD_ASTROLOGY:	//	进入我的守护结果
                    OnGCEnterMyGuardAstrology(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ADD_ASTROLOGY_FLOOR:	//	增加星座层数回应
                    OnGCAddAstrologyFloor(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_GET_ASTROLOGY_CUR_FLOOR:	//	获取当前星座层数结果
                    OnGCGetAstrologyCurFloor(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_EQUIP_MY_ASTROLOGY:	//	装备守护者上的星座		
                    OnGCEquipMyAstrology(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_DEC_MY_ASTROLOGY:	//	卸下守护者上的星座	
                    OnGCDecMyAstrology(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_UPGRADE_MY_ASTROLOGY:	//	强化守护者上的星座	
                    OnGCUpgradeMyAstrology(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ADD_EQUIP_GRID_NUM_IN_ASTROLOGY:	//	增加镶嵌星座格子的结果	
                    OnGCAddEquipGridNumInAstrology(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_FROM_CACHE_TO_BAG_IN_ASTROLOGY:	//	从缓存丢到背包	
                    OnGCFromCacheToBagInAstrology(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ADD_ASTROLOGY_FLOOR_VIP_RES:	//	穿越星座(VIP)
                    OnGCAddAstrologyFloorVIPRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ADD_ASTROLOGY_FRAGMENT:	//	保存精魄
                    OnGCAddAstrologyFragment(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_CLEAR_ASTROLOGY_BAG_RES:	//	清理碎片返回
                    OnGCClearAstrologyBagRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_GET_OTHER_PLAYER_INFO_IN_MC:	//	在弹框里取得列表
                    // This pairs with the end command on the next case. The list arrives in pieces
                    // and is closed by that end message.
                    OnGCGetOtherPlayerInfoInMC(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_GET_OTHER_PLAYER_INFO_IN_MC_END:	//	words_223借口结束
                    // The end message can be dispatched with no list parts before it. Nothing here
                    // checks that GC_GET_OTHER_PLAYER_INFO_IN_MC was seen first or resets anything
                    // between rounds.
                    OnGCGetOtherPlayerInfoInMCEnd(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_FIND_UNION_NAME_BY_UNION_ID_RES:	//	查找公会名称回复
                    OnGCFindUnionNameByUnionIDRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_CURRENT_TASK_INFO:	//	发送任务信息
                    // Task info and task results are separate codes. A result for a task whose
                    // info never arrived still reaches OnGCMobileTaskRst.
                    OnGCMobileCurrentTaskInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_TASK_RST:	//	任务处理结果
                    OnGCMobileTaskRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_INFO:	//	宠物详细信息
                    OnGCMobilePetInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_NEW_FIGHTING_NTF:	//	野外战斗开启通知
                    OnGCMobilePetNewFightingNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_BASE_RST:	//	宠物天赋升级回复
                    OnGCMobilePetBaseRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_LEVEL_UP_RST:	//	宠物升级回复
                    OnGCMobilePetLevelUpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_SOUL_CHANGE_NTF:	//	魂更换物品
                    OnGCMobilePetSoulChangeNTF(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_SOUL_COMPOSITE_RST:	//	召唤魂结果
                    OnGCMobilePetSoulCompositeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_SOUL_DRAW_RST:	//	提取魂力回复
                    OnGCMobilePetSoulDrawRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_SOUL_PLUNDER_MATCH_RST:	//	灵魂掠夺匹配结果回复	
                    // Plunder matching and the plunder result are separate cases. A plunder result
                    // is passed on even if no match reply was handled first.
                    OnGCMobilePetSoulPlunderMatchRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_SOUL_PLUNDER_RST:	//	灵魂掠夺结果回复	
                    OnGCMobilePetSoulPlunderRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_SOUL_START_RST:	//	开始获取挂机魂力回复
                    OnGCMobilePetSoulStartRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_SOUL_QUICK_PLUNDER_RST:	//	快速掠夺 
                    OnGCMobilePetSoulQuickPlunderRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_WING_ACTIVEATERST:	//	翅膀激活回复
                    OnGCMobileWingActiveateRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_WING_SHOW_ONOFF_RST:	//	翅膀展示开关回复
                    OnGCMobileWingShowOnOffRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_WING_LEVEL_UP_RST:	//	翅膀培养回复
                    OnGCMobileWingLevelUpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_WING_INFO:	//	返回星灵信息
                    OnGCMobileWingInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GUARDIAN_AUTO_RESUME_ONOFF_RST:	//	星灵自动复活开关回复
                    // This handler name keeps the command's upper-case form after OnGC_, while the
                    // guardian cases around it use mixed case. Only the label ties it to its
                    // command.
                    OnGC_MOBILE_GUARDIAN_AUTO_RESUME_ONOFF_RST(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GUARDIAN_SELECT_RST:	//	选择守护者星灵回复
                    OnGCMobileGuardianSelectRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GUARDIAN_RESUME_RST:	//	复活星灵回复
                    OnGCMobileGuardianResumeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_CREATE_UNION_RST:	//	创建公会回复
                    OnGCMobileCreateUnionRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SELF_UNION_INFO:	//	角色选公会信息
                    OnGCMobileSelfUnionInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_MEMBER_LIST:	//	公会成员列表
                    OnGCMobileUnionMemberList(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBIEL_UNION_MEMBER_LIST_EXTINFO://扩展信息，帮会成员的当前等级
                    OnGCMobielUnionMemberListExtinfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_APPLY_LIST_RST://passerby-union
                    // The handler name drops the GC prefix that its neighbours keep.
                    OnMobileUnionApplyListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_APPLY_RST:	//	请求加入公会回复
                    OnGCMobileUnionApplyRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_SEARCH_RST:	//	查询公会
                    OnGCMobileUnionSearchRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_GET_UNION_LIST_RST:	//	查询所有公会列表
                    OnGCMobileUnionGetUnionListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_OP_RST:	//	公会操作
                    OnGCMobileUnionOpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_DONATE_RST:	//	公会捐献结果回复
                    OnGCMobileUnionDonateRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_SHOP_INFO:	//	公会商店信息
                    OnGCMobileUnionShopInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_SHOP_BUY_RST:	//	购买公会商店物品回复
                    OnGCMobileUnionShopBuyRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_BOSS_FASTEST_KILL_INFO_RST://info//魔神塔最快通关排行信息
                    OnGCMobileUnionBossFastestKillInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.BUY_INTERVAL_LIMIT_MEET:	//	购买有限数额的物品时购买限额已满的返回
                    OnBuyIntervalLimitMeet(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GUARDIAN_INFO:	//	星灵信息
                    OnGCMobileGuardianInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_USE_ITEM_RES:	//	使用道具回复
                    OnGCMobileUseItemRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_ABYSS_LEVEL_RES:	//	获取无尽海关卡信息
                    OnGCMobileGetAbyssLevelRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PASS_ABYSS_LEVEL_RES:	//	通关无尽海回复
                    OnGCMobilePassAbyssLevelRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_REFRESH_ABYSS_LEVEL_RES:	//	刷新结果回复
                    OnGCMobileRefreshAbyssLevelRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_ENTER_ABYSS_LEVEL_RES:	//	进入无尽海回复
                    OnGCMobileEnterAbyssLevelRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_ABYSS_LEVEL_REWARD_RES:	//	使用积分抽取无尽海物品
                    OnGCMobileGetAbyssLevelRewardRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_PRAY_RST: //	膜拜排名靠前的玩家				
                    // Twelve qualifying cases follow. The new-challenge-record notice among them
                    // is handled like the replies, loading UI hide included.
                    OnGCMobileQualifyingPrayRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_RANK_LIST_RST: //	请求排行榜信息				
                    OnGCMobileQualifyingRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_CHALLENGE_RECORD_RST: //	请求挑战记录				
                    OnGCMobileQualifyingChallengeRecordRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_MATCH_CHALLENGE_TARGET_RST: //	请求匹配挑战对手				
                    OnGCMobileQualifyingMatchChallengeTargetRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_CHALLENGE_RST: //	挑战请求返回				
                    OnGCMobileQualifyingChallengeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_RESET_CHALLENGE_CD_RST: //	请求重置挑战CD				
                    OnGCMobileQualifyingResetChallengeCDRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_RESET_LEFT_COUNT_RST: //	请求重置挑战次数				
                    OnGCMobileQualifyingResetLeftCountRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_BASE_INFO_RST: //	请求基础数据				
                    OnGCMobileQualifyingBaseInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_PICK_REWARD_RST: //	领取名次奖励				
                    OnGCMobileQualifyingPickRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_NEW_CHALLENGE_RECORD_NTF: //	有新的挑战记录通知				
                    OnGCMobileQualifyingNewChallengeRecordNTF(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_RANK_LIST_ROLE_INFO_RST: //	请求排行信息角色具体信息				
                    OnGCMobileQualifyingRankListRoleInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUALIFYING_WORSHIP_RST: //	膜拜警服务器返回				
                    OnGCMobileQualifyingWorshipRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_MAYA_DATA_RES:	//	取得玛雅数据返回
                    OnGCMOBILEGetMayaDataRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UPDATE_QUALITY_RES:	//	升级品质返回
                    OnGCMOBILEUpdateQualityRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UPDATE_MAYA_ATT_RES:
                    OnGCMOBILEUpdateMayaAttRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SAVE_MAYA_ADD_ATT_RES:
                    OnGCMOBILESaveMayaAddAttRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_BOSS_INFO_RST:	//	公会魔神塔信息反馈
                    OnGCMobileUnionBossInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_BOSS_FIGHTING_RST:	//	发起BOSS_FIGHTING回复
                    OnGCMobileUnionBossFightingRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_BOSS_FIGHTING_BUFF_BUY_RST:
                    OnGCMobileUnionBossFightingBuffBuyRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_BOSS_FIGHTING_NEW_MONSTER:	//	公会BOSS有玩家死亡，产生了新怪物
                    OnGCMobileUnionBossFightingNewMonster(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_BOSS_FIGHTING_END:	//	公会BOSS战斗结束
                    OnGCMobileUnionBossFightingEnd(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.COPY_OBJECT_DIE_RESULT:	//	通知对象死亡
                    // Its place among the union boss cases does not limit it to union boss fights.
                    // The switch matches this code in whatever scene the client is in, and the
                    // handler gets it regardless.
                    OnCopyObjectDieResult(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_BOSS_FIGHTING_NEW_RANK:	//	公会BOSS战斗新的排名
                    OnGCMobileUnionBossFightingNewRank(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_KINDOM_BOSS_INFO_RST:	//	王城争夺BOSS信息反馈
                    // Kingdom boss info is one case; it shares no handler with the union or world
                    // boss cases around it.
                    OnGCMobileKindomBossInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_USE_BLOOD_CONDITION_RES:	//	使用补红条件红和蓝都要
                    OnGCMobileUseBloodConditionRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_USE_BLOOD_BOTTLE_RES:	//	使用补红瓶回复，红和蓝至少满足一条
                    OnGCMobileUseBloodBottleRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_BUY_MALL_GOODS_RST:	//	购买商城商品返回
                    OnGCMobileBuyMallGoodsRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_CHAT:	//	聊天信息
                    // Chat is excluded from the loading-screen hide below, so incoming chat cannot
                    // close a loading screen that is waiting for another reply.
                    OnGCMobilChat(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_EQUIP_GATHER_BASE_INFO_RST:	//	请求装备汇聚数据回复
                    OnGCEquipGatherBaseInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_EQUIP_GATHER_SELECT_SKILL_RST:	//	装备汇聚选择技能回复
                    OnGCEquipGatherSelectSkillRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_EQUIP_GATHER_EXERCISE_RST:	//	装备汇聚收集次数操作回复
                    OnGCEquipGatherExerciseRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_EQUIP_GATHER_DATA_CHANGE_NTF:	//	装备汇聚数据改变通知
                    OnGCEquipGatherDataChangeNTF(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_EQUIP_GATHER_EQUIP_INFO_RST:	//	请求装备汇聚装备信息回复
                    OnGCEquipGatherEquipInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_EQUIP_GATHER_PICK_REWARD_RST:	//	领取装备汇聚奖励回复
                    OnGCEquipGatherPickRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_WORLD_BOSS_LIST_RST:	//	世界boss列表回复
                    // World boss cases run from GET_WORLD_BOSS_LIST_RST to WORLD_BOSS_FIGHT_END,
                    // with BROADCAST_WORLD_BOSS_STATUS placed further down. Each is dispatched the
                    // same way whatever the current scene, because the switch checks nothing but
                    // the code.
                    OnGetWorldBossListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.JOIN_WORLD_BOSS_FIGHT_RST:	//	参加世界boss回复
                    OnJoinWorldBossFightRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.BOSS_BUY_BUFF_RST:	//	世界boss购买血瓶回复
                    OnBossBuyBuffRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.WORLD_BOSS_BUFF_LIST:	//	世界boss血瓶列表
                    OnBuffListInWorldBoss(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.BOSS_QUESTION_ABOUT:	//	答题回复
                    OnAskWorldBossQuestion(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.WORLD_BOSS_ISSUE_SKILL:	//	boss发技能
                    OnWorldBossIssueSkill(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.WORLD_BOSS_WHIRL:	//	boss技能旋转
                    OnWorldBossWhirl(inMComm, rcvBuf, bufOffset, msgLen);
                    // Several world boss commands map to handlers whose names differ from the
                    // command. For example, the fight info command goes to the position info
                    // handler, so match them by case, not by name.
                    break;
                case (ushort)ECliSvrCmd.WORLD_BOSS_FIGHT_INFO:	//	boss战斗信息
                    OnNoticeWorldBossPosInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_WORLD_BOSS_FIGHT_SELF_INFO:	//	boss战斗中/战斗后更新玩家信息		
                    OnBossFightSelfInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.WORLD_BOSS_FIGHT_END:	//	世界boss战斗结束
                    OnWorldBossFightingEnd(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.CLI_SVR_SPACE_RST:
                    OnClientSpaceRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_NOTICE_LOCK_LOGIN:
                    // A login-lock notice gets no special path. After its handler returns, the
                    // loading UI is hidden and NetworkProxy.OnReceiveMsg is called just as for an
                    // ordinary reply.
                    OnNoticeLockLogin(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.BROADCAST_WORLD_BOSS_STATUS:
                    // Unlike SYSTEM_BROADCAST, this broadcast is not in the exclusion list, so its
                    // arrival hides the loading UI.
                    OnBroadcastWorldBossStatus(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_SEND_FEEDBACK_RST:	//	客服中心上报返回
                    // Another handler with a _CMD suffix, which its command name does not have.
                    OnSendFeedBackRst_CMD(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.SC_PLAYER_KICKED:
                    // A kick notice also runs through the common tail: after OnPlayerKicked
                    // returns or throws, the loading UI is hidden and the proxy is told about the
                    // code.
                    OnPlayerKicked(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_GENERAL_REWARD_NTF:
                    // General reward and global event notices are not excluded, so each hides the
                    // loading UI after its handler.
                    OnGeneralRewardNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_GLOBAL_EVENT_NTF:
                    OnGlobalEventNTF(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_PICK_GLOBAL_REWARD_RST:
                    OnPickGlobalRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.SYSTEM_BROADCAST:
                    // System broadcasts are excluded from the loading-screen hide below. They are
                    // pushed unsolicited.
                    OnSystemBroadcast(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.USE_GOLDEN_HAND_RES:
                    OnUseGoldenHandRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_FIGHTING_RANK_LIST_RST:
                    // The rank list handlers here drop the GC_ prefix, for example
                    // OnFightingRankListRst. Rank list and self-rank replies are separate codes
                    // and may be handled in either order.
                    OnFightingRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_FIGHTING_TARGET_INFO_RST:
                    OnFightingTargetInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_LEVEL_RANK_LIST_RST:
                    OnGCMobileLevelRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_UNION_RANK_LIST_RST:
                    OnGCMobileUnionRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_NEW_RANK_LIST_RST:
                    OnGCMobileNewRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_NEW_RANK_SELF_RANK_LIST_RST:
                    OnGCMobileNewRankSelfRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_LEVEL_RANK_LIST_TARGET_INFO_RST:
                    OnGCMobileLevelRankListTargetInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_FIGHTING_SELF_RANK_RST:
                    OnFightingSelfRankRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GET_SIGN_DAILY_SYS_INFO_RES:
                    OnGetSignDailySysInfoRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_SIGN_GIFT_RES:
                    OnGetSignGiftRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCREGIONENDRST:
                    // The new-logic copy commands for monsters, skill result, buff start and
                    // object buffs are each a single case. Buff start and object buffs are
                    // independent, so a buff list can be handled before any start message.
                    OnRegionEndRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCNEWLOGICCOPYMONSTERS:
                    OnNewLogicCopyMonsters(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCNEWLOGICSKILLRST:
                    OnNewLogicSkillRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCNEWLOGICBUFFSTART:
                    OnNewLogicBuffStart(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GCNEWLOGICOBJBUFFS:
                    OnNewLogicObjBuffs(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.COPY_PROCDROPMONEY_EXP:
                    OnCopyProcDropMoneyExp(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_SRV_NOTFY:
                    // GC_SRV_NOTFY and SRV_NOTIFY_CLI_ASK_CLIENT_INFO further down are separate
                    // codes with separate handlers; one does not fall into the other.
                    OnSrvNotfy(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.REQ_PLAYER_SCENE_LOADED_ACK:
                    // This acknowledgement hides the loading UI after its handler, as do
                    // GC_ENTER_MAP and SWITCH_MAP. With all three hiding it, whichever arrives
                    // first hides the loading UI, and the later ones call Hide(false) again.
                    OnPlayerSceneLoadedAck(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_PLAYER_QTE_REWARD_LIST:
                    OnPlayerQteRewardList(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ADD_ACTION_POINT_BY_CRYSTAL:
                    OnAddActionPointByCrystal(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_ADD_ACTION_POINT_STATUS_RES:
                    OnGetAddActionPointStatusRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PROPERTY_INFO:
                    // The handler drops the GC_MOBILE prefix of its command.
                    OnPropertyInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_REWARD_TO_REACH_LEVEL_INFO:
                    OnGetRewardToReachLevelInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.RECEIVE_REACH_LEVEL_GIFT_RES:
                    OnReceiveReachLevelGiftRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_ITEM_UP_REWARD_INFO:
                    OnItemUpRewardInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_PICK_ITEM_UP_REWARD_RST:
                    OnPickItemUpRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.REFRESH_COPY_LEVEL_STATUS:
                    OnRefreshCopyLevelStatus(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ADD_COPY_LEVEL_CHALLENGE_RES:
                    OnAddCopyLevelChallengeRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_GET_DAILY_TASK_LIST_RES:
                    // The handler drops GC_MOBILE from its command name, unlike
                    // OnGCNoticeCliDailyTaskCompleteRes just below, which keeps GC.
                    OnGetDailyTaskListRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_NOTICE_CLI_DAILY_TASK_COMPLETE_RES:
                    OnGCNoticeCliDailyTaskCompleteRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ADD_ACTION_POINT_TIMING:
                    OnAddActionPointTiming(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_ADD_SIXTY_ACTION_POINT_TIME:
                    OnGetAddSixtyActionPointTime(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.DICE_RES:
                    // Dice result and added dice count are separate cases. This method keeps no
                    // counter between them, so any running count lives in the handlers.
                    OnDiceRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_TASK_GIFT_FOR_DAILY_TASK_RES:
                    OnGetTaskGiftForDailyTaskRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ABANDON_TASK_RES:
                    OnAbandonTaskRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.COMPLETE_TASK_RN_RES:
                    OnCompleteTaskRNRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.RANDGRIDAWARDRES:
                    OnRandGridAwardRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_VALUABLE_BOX_IN_DAILY_BOX_RES:
                    OnGetValuableBoxInDailyBoxRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.ADD_DICE_COUNT_RES:
                    OnAddDiceCountRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_FIGHTING_DEFEAT_RATE_RST:
                    OnFightingDefeatRateRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_LOCK_CHAT_LEFT_TIME_CHANGE_RST:
                    // The chat lock time replies are not excluded from the loading UI step, unlike
                    // GC_MOBILE_CHAT itself.
                    OnLockChatLeftTimeChangeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_LOCK_CHAT_LEFT_TIME_RST:
                    OnLockChatLeftTimeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_PVP_FIGHT_END):
                    // PVP fight end, info, prize, rank list and double-prize time are independent
                    // cases. A fight end that arrives during a load hides the loading UI once its
                    // handler returns.
                    OnPvpFightEnd(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_PVP_INFO_RST):
                    OnPvpInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_PVP_GET_PRIZE_RST):
                    OnPvpGetPrizeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_PVP_RANK_LIST_RST):
                    OnPvpRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_PVP_DOUBLE_PRIZE_TIME_INFO):
                    OnPvpDoublePrizeTimeInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.PVP_ADD_CHALLENGE_NUM):
                    // PVP_ADD_CHALLENGE_NUM has no GC_ prefix, and its handler writes PVP in
                    // capitals unlike the Pvp handlers above; only the label links them.
                    OnPVPAddChallengeNum(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.COPY_OBJ_HP_MP_RESTORE:
                    // The handler name leaves out the COPY_ part of the command.
                    OnObjHpMpRestore(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_LIST_PAGE_BEGIN_RST):
                    // The achievement list comes as begin, data and end messages that arrive as
                    // separate commands. Each is dispatched on its own, so any state that spans
                    // the pages has to live in the handlers and rely on the server's send order.
                    OnGCAchievementListPageBeginRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_LIST_PAGE_DATA_RST):
                    OnGCAchievementListPageDataRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_LIST_PAGE_END_RST):
                    OnGCAchievementListPageEndRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_CHANGE_RST):
                    // This achievement change reply is not excluded, unlike
                    // GC_ACHIEVEMENT_PARAM_CHANGE_RST below. So an achievement change hides the
                    // loading UI but a parameter change does not.
                    OnGCAchievementChangeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_GET_REWARD_RST):
                    OnGCAchievementGetRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_PARAM_LIST_PAGE_BEGIN_RST):
                    // The parameter list is paged the same way as the achievement list above:
                    // begin, then data, then end.
                    OnGCAchievementParamListPageBeginRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_PARAM_LIST_PAGE_DATA_RST):
                    OnGCAchievementParamListPageDataRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_PARAM_LIST_PAGE_END_RST):
                    OnGCAchievementParamListPageEndRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_ACHIEVEMENT_PARAM_CHANGE_RST):
                    // Achievement parameter changes are excluded from the loading-screen hide
                    // below. Only this change notification is excluded; the begin, data and end
                    // page replies for the same feature still hide it.
                    OnGCAchievementParamChangeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_QUERY_ONLINE_REWARD):
                    OnGCQueryOnlineReward(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_ONLINE_REWARD_RST):
                    OnGCGetOnlineRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_VIP_INFO):
                    OnGCMobileVipInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_VIP_PICK_REWARD_RST):
                    OnGCMobileVipPickRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_QUERY_ROLE_VIP_LV_RST):
                    OnGCQueryRoleVipLvRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GAIN_ITEM_DISP_NOTI):
                    // Both gain-item display notices, this one and the in-bag one below, hide the
                    // loading UI, unlike GC_OBJ_EVENT_MOBILE.
                    OnGCGainItemDispNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GAIN_ITEM_DISP_NOTI_IN_BAG):
                    OnGCGainItemDispNotiInBag(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_START_SCOOP_MINE_RES):
                    OnGCStartScoopMineRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_SCOOP_MINE_SYS_RES):
                    OnGCScoopMineSysRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_MINE_REWARD_RES):
                    // The handler name is used exactly as declared, spelling included; the command
                    // ends in REWARD_RES.
                    OnGCGetMineRewarRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_USE_SCOOP_MINE_BUFF_RES):
                    OnGCUseScoopMineBuffRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_DEVIL_SQUARE_INFO_RST):
                    OnGCDevilSquareInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_DEVIL_SQUARE_FIGHT_RST):
                    OnGCDevilSquareFightRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_DEVIL_SQUARE_FIGHT_REWARD_RST):
                    OnGCDevilSquareFightRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_DEVIL_SQUARE_BUT_TIMES_RST):
                    OnGCDevilSquareButTimesRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_DEVIL_SQUARE_ADD_TIME_NOTI):
                    OnGCDevilSquareAddTimeNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.OPERATE_OTHER_ACTION_RES):
                    OnOperateOtherActionRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GET_OPERATE_OTHER_ACTION_GIFT_RES):
                    OnGetOperateOtherActionGiftRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_LOGIN_SEVEN_GIFT_STATUS_RES):
                    OnGCGetLoginSevenGiftStatusRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_LOGIN_SEVEN_GIFT_RES):
                    OnGCGetLoginSevenGiftRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GET_BLOODY_CASTLE_INFO_RST):
                    // The bloody castle match start, result and cancel come as separate codes. A
                    // match result that arrives after a cancel is still passed to its handler,
                    // because nothing here tracks match state.
                    OnGetBloodyCastleInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_START_MATCH_RST):
                    OnBloodyCastleStartMatchRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_MATCH_RESULT_RST):
                    OnBloodyCastleMatchResultRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_CANCEL_MATCH_RST):
                    OnBloodyCastleCancelMatchRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_ACQUARED_EXP_RST):
                    OnBloodyCastleAcquaredExpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_COFFIN_HURT_INFO_RST):
                    OnBloodyCastleCoffinHurtInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_COFFIN_REWARD_RST):
                    OnBloodyCastleCoffinRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_REWARD_RST):
                    OnBloodyCastleRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_CASTLE_TIME_OUT_NOTI):
                    OnBloodyCastleTimeOutNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.BLOODY_ADD_TEAM_BY_INVITE_RST):
                    OnBloodyAddTeamByInviteRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_QUERY_RANK_CENTER_TOKEN_RST):
                    OnGCQueryRankCenterTokenRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_RANK_CENTER_SEND_HEART_RST):
                    OnGCRankCenterSendHeartRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_RANK_CENTER_RECV_HEART_RST):
                    OnGCRankCenterRecvHeartRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_FRIEND_RECV_AP_INFO_RST):
                    // Single and batch send and receive replies are four separate cases. A batch
                    // reply is not split into single replies here; each handler gets the whole
                    // payload for its code.
                    OnGCGetFriendRecvAPInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_FRIEND_SEND_AP_RST):
                    OnGCFriendSendAPRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_FRIEND_RECV_AP_RST):
                    OnGCFriendRecvAPRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_FRIEND_BATCH_SEND_AP_RST):
                    OnGCFriendBatchSendAPRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_FRIEND_BATCH_RECV_AP_RST):
                    OnGCFriendBatchRecvAPRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)(ECliSvrCmd.GC_QUERY_RECV_HEART_INFO_RST):
                    OnGCQueryRecvHeartInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 获取好友列表
                case (ushort)(ECliSvrCmd.GC_GET_FRIEND_LIST_RST):
                    // Friend list and invite list replies are independent. The add, agree and
                    // delete results below do not make this method request either list again,
                    // since HandleMsg only dispatches.
                    OnGCGetFriendListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_FRIEND_INVITE_LIST_RST):
                    OnGCGetFriendInviteListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //好友添加和删除
                case (ushort)(ECliSvrCmd.GC_ADD_FRIEND_RST):
                    OnGCAddFriendRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_AGREE_FRIEND_RST):
                    OnGCAgreeFriendRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_DEL_FRIEND_RST):
                    OnGCDelFriendRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_FRIEND_DETAIL_INFO_RST):
                    OnGCGetFriendDetailInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_DRAW_GOLDEN_HALL_BOX_RST):
                    OnGCMobileDrawGoldenHallBoxRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_GOLDEN_HALL_BOX_BASE_INFO_RST):
                    OnGCMobileGoldenHallBoxBaseInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_GET_MANOR_INFO_RST):
                    // Union manor, bid and union fight cases run from here to
                    // GC_MOBILE_UNION_FIGHT_QUICK_ENTRY_RST. The fight end, die-data and quick
                    // entry notices are each matched on their own code and do not depend on a join
                    // reply.
                    OnGCMobileUnionGetManorInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_BID_RST):
                    OnGCMobileUnionBidRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_GET_BID_LIST_RST):
                    OnGCMobileUnionGetBidListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_GET_FIGHT_INFO_RST):
                    OnGCMobileUnionGetFightInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_FIGHT_END_NTF):
                    OnGCMobileUnionFightEndNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_JOIN_FIGHT_RST):
                    OnGCMobileUnionJoinFightRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_FIGHT_JOINED_INFO):
                    OnGCMobileUnionFightJoinedInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_FIGHT_PICK_REWARD_RST):
                    OnGCMobileUnionFightPickRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_FIGHT_DIE_DATA_NTF):
                    OnGCMobileUnionFightDieDataNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_UNION_FIGHT_QUICK_ENTRY_RST):
                    OnGCMobileUnionFightQuickEntryRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_SOLOCOPY_FIGHT_REPORT_REQ):
                    // Despite the REQ suffix, this code is received and dispatched here like the
                    // replies around it.
                    OnGCMobileSoloCopyFightReportReq(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GOLDEN_HALL):
                    OnGCGoldenHall(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GOLDEN_HALL_FIGHT_END):
                    // The handler spells its prefix Gc, not GC; the call uses the name as
                    // declared.
                    OnGcGoldenHallFightEnd(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GOLDEN_HALL_USE_THUNDER_RST):
                    OnGoldenHallUseThunderRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GOLDEN_HALL_THUNDER_INFO_RST):
                    OnGoldenHallThunderInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // Pet revival list and result are separate commands. Either can arrive without the
                // other having been handled first.
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_REVEGE_LIST:	// 复活宠物列表返回
                    OnGCMobilePetRevegeList(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_REVEGE_RST:	// 宠物复活返回
                    OnGCMobilePetRevegeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_PET_REVENGE_NEW_ITEM_NTF:
                    OnGCMobilePetRevengeNewItemNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.SRV_NOTIFY_CLI_ASK_CLIENT_INFO):
                    // The client-info request from the server is routed to the security info
                    // handler.
                    OnGCSecurityInfo(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_MULTI_PLAYER_DIE):
                    OnGCMobileMultiPlayerDie(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //充值和月卡相关

                case (ushort)(ECliSvrCmd.GC_GET_RECHARGE_LIST_RST):
                    // The recharge and month card cases are grouped only by position in the
                    // switch. Their order has no effect on dispatch.
                    OnGCGetRechargeListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_GET_RECHARGE_SYS_INFO_RST):
                    OnGCGetRechargeSysInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.PICK_MONTH_CARD_REWARD_RST):
                    // Month card reward, first recharge reward and GC_BUY_MONTH_CARD_RST further
                    // down are separate cases. A purchase reply does not imply a reward reply in
                    // this method.
                    OnPickMonthCardRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_PICK_FRIST_RECHARGE_REWARD_RST):
                    OnGCPickFristRechargeRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //白金月卡相关

                case (ushort)(ECliSvrCmd.GC_REFRESH_BALANCE_RST):
                    OnGC_RefreshBalanceRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_RECHARGE_PRODUCT_INFO_RST):
                    OnGC_RechargeProductInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_RECHARGE_SUCCESS_INFO_NOTI):
                    // Recharge success notices hide the loading UI and reach
                    // NetworkProxy.OnReceiveMsg like any other. No order with
                    // GC_RECHARGE_ORDER_RST is enforced here.
                    OnGC_RechargeSuccessInfoNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_OPERATION_ACTION_TASK_INFO_RES:
                    // Task info is sent in parts and finished by the end command two lines down.
                    // The handlers must keep the partial data in between.
                    OnGetOperationActionTaskInfoRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_OPERATION_ACTION_TASK_INFO_END_RES:
                    OnGetOperationActionTaskInfoEndRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_OPERATION_ACTION_TASK_INFO_IN_THE_PLAYER_RES:
                    // The in-player and in-config task info replies are separate codes and can be
                    // handled in either order.
                    OnGetOperationActionTaskInfoInThePlayerRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_OPERATION_ACTION_TASK_INFO_IN_CONFIG_RES:
                    OnGetOperationActionTaskInfoInConfigRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_OPERATION_ACTION_TASK_AWARD_RES:
                    OnGetOperationActionTaskAwardRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GET_RECHARGE_POINT_EXCHANGE_INFO_RST:
                    OnGetRechargePointExchangeInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GET_RECHARGE_POINT_EXCHANGE_ITEM_RST:
                    OnGetRechargePointExchangeItemRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)(ECliSvrCmd.DEPOSIT_FUND_RES):
                    OnDepositFundRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_GIFT_ACTIVECODE_RST:
                    OnGCGiftActiveCodeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //手机红包

                case (ushort)(ECliSvrCmd.MOBILE_NORMAL_RED_ENVELOPE_RES):
                    // The four red envelope cases are independent; a reward reply is dispatched
                    // whether or not the info or save replies were seen.
                    OnMobileNormalRedEnvelopeRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_RED_ENVELOPE_INFO_IN_PLAYER_RES):
                    OnMobileRedEnvelopeInfoInPlayerRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.SAVE_MOBILE_RED_ENVELOPE_RES):
                    OnSaveMobileRedEnvelopeRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GET_MOBILE_RED_ENVELOPE_REWARD_RES):
                    OnGetMobileRedEnvelopeRewardRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                    // 活动狂欢相关	
                case (ushort)ECliSvrCmd.GC_CARNIVAL_GET_TASK_LIST_RST:
                    // The carnival cases follow the shared pattern: one command, one handler, then
                    // break. None of them falls through.
                    OnGCCarnivalGetTaskListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_CARNIVAL_GET_ROLE_TASK_INFO_RST:
                    OnGCCarnivalGetRoleTaskInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_CARNIVAL_REWARD_RST:
                    OnGCCarnivalRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_GET_PURCHASE_LIMIT_DATA:
                    // The handler name ends in Item while the command ends in DATA, and the
                    // purchase handler below also differs in spelling from its command; both are
                    // called as declared.
                    OnGCGetPurcharseLimitItem(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_REV_PURCHASE_ITEM_RST:
                    OnGCRevPurcharseItem(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                    // 月卡购买返回

                case (ushort)ECliSvrCmd.GC_BUY_MONTH_CARD_RST:
                    OnGCBuyMonthCardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 支线任务收到触发通知
                case (ushort)ECliSvrCmd.GC_GET_BRANCH_TASK_RST:
                    // The branch task trigger, its pick-reward reply and its change notice are
                    // three cases. The daily activeness info and reward cases sit between them
                    // only by position in the switch.
                    OnGC_GetBranchTaskRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_DAILY_ACTIVENESS_INFO_RST:
                    OnGC_DailyTaskActivenessInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //领取日常活跃度任务奖励返回

                case (ushort)ECliSvrCmd.GC_DAILY_ACTIVENESS_REWARD_RST:
                    OnGC_DailyTaskActivenessRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_PICK_BRANCH_TASK_REWARD_RST:
                    OnGC_PickBranchTaskRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_BRANH_TASK_CHANGE_NOTI:
                    OnGC_BranhTaskChangeNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 账号服务器广播
                case (ushort)ECliSvrCmd.GC_ACCOUNT_SERVER_NOTI_CLIENT:
                    OnGCAccountServerNotiClient(inMComm, rcvBuf, bufOffset, msgLen);
                    // The account server broadcast is not in the exclusion list, so it does hide
                    // the loading screen even though it is unsolicited.
                    break;
                // 值翻牌开始翻牌返回

                case (ushort)ECliSvrCmd.GC_OPEN_VALUABLE_BOX_INFO_RES:
                    OnGC_OpenValueableBoxInfoRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 开始翻牌请求 
                case (ushort)ECliSvrCmd.GC_OPEN_VALUABLE_BOX_RES:
                    OnGC_OpenValueableBoxRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 开始翻牌结果广播返回
                case (ushort)ECliSvrCmd.GC_OPEN_VALUABLE_BOX_BROADCAST:
                    // This broadcast reaches every client and is not excluded from the
                    // loading-screen hide below, unlike SYSTEM_BROADCAST.
                    OnGC_OpenValueableBoxBroadcast(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 修改怒气反馈
                case (ushort)ECliSvrCmd.GC_MOBILE_COPY_PLAYER_RAGE_POINT:
                    OnGC_MobileCopyPlayerRagePoint(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 随机事件挖宝
                case (ushort)ECliSvrCmd.GC_MOBILE_RAND_PICK_RESULT:
                    // The handler name ends in Event while the command ends in RESULT; only the
                    // label ties them.
                    OnGC_MOBILE_RandPickEvent(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                // 镖师护送相关协议
                // 进入之后获取自己的护送信息回复
                case (ushort)ECliSvrCmd.GET_SELF_ESCORT_INFO_RST:
                    // The escort protocol cases each map one reply or notification to its handler.
                    // The request side is not handled in this method.
                    OnGetSelfEscortInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 选择护送请求回复
                case (ushort)ECliSvrCmd.SELECT_ESCORT_RST:
                    OnSelectEscortRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 取消选择护送请求回复
                case (ushort)ECliSvrCmd.CANCEL_SELECT_ESCORT_RST:
                    OnCancelSelectEscortRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 获取可拦截列表回复
                case (ushort)ECliSvrCmd.GET_CAN_BE_PLUNDER_LIST_RST:
                    OnGetCanBePlunderListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 获取拦截信息回复
                case (ushort)ECliSvrCmd.GET_PLUNDER_ESCORT_INFO_RST:
                    OnGetPlunderEscortInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 拦截信息变化通知
                case (ushort)ECliSvrCmd.ESCORT_OBJ_CHANGE_NTF:
                    // The escort change and result notices are matched like the replies. A result
                    // notice that arrives without any earlier start reply still reaches
                    // OnEscortResultNtf.
                    OnEscortObjChangeNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 最终结果通知
                case (ushort)ECliSvrCmd.ESCORT_RESULT_NTF:
                    OnEscortResultNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 领取护送进度奖励回复
                case (ushort)ECliSvrCmd.PICK_ESCORT_PROGRESS_REWARD_RST:
                    OnPickEscortProgressRewardRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 开始护送或者拦截回复
                case (ushort)ECliSvrCmd.START_ESCORT_OR_PLUNDER_RST:
                    OnStartEscortOrPlunderRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 使用无敌回复
                case (ushort)ECliSvrCmd.ESCORT_USE_INVINCIBLE_RST:
                    OnEscortUseInvincibleRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)(ECliSvrCmd.GC_MOBILE_EXCHANGE_ITEM_RES):
                    OnGCMobileExchangeItemRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_EXCHANGE_ITEM_GM_RES):
                    // The GM exchange reply is told apart from the player exchange reply only by
                    // its command code; both handlers receive the same kind of arguments.
                    OnGCMobileExchangeItemGMRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_EXCHANGE_INFO_IN_PLAYER_RES):
                    OnGCMobileExchangeInfoInPlayerRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_EXE_MOBILE_EXCHANGE_ITEM_RES):
                    OnGCExeMobileExchangeItemRes(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_GET_GOLD_TREE_INFO_RST):
                    OnGCMobileGetGoldTreeInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_GOLD_TREE_BUY_RST):
                    OnGCMobileGoldTreeBuyRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_GET_SUPPLICATION_RST):
                    OnMobileGetSupplicationRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_SUPPLICATE_RST):
                    OnMobileSupplicateRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_REOPEN_SUPPLICATION_BOX_RST):
                    OnMobileReopenSupplicationBoxRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_ROLE_TITLE_LIST_RST_BEGIN):
                    // Titles are paged as begin, list and end commands. The state that joins them
                    // lives in the handlers, not here.
                    OnGCMobileRoleTitleListRstBegin(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_ROLE_TITLE_LIST_RST):
                    OnGCMobileRoleTitleListRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_ROLE_TITLE_LIST_RST_END):
                    OnGCMobileRoleTitleListRstEnd(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_ROLE_ACTIVE_TITLE_RST):
                    OnGCMobileRoleActiveTitleRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_ROLE_NEW_TITLE_NOTI):
                    OnGCMobileRoleNewTitleNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_TITLE_INVALID_NOTI:
                    // This title case casts the member without parentheses, unlike its neighbours;
                    // the constant is the same either way.
                    OnGCTitleInvalidNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)(ECliSvrCmd.GC_GET_BLUE_BUY_RED_CRYSTAL_INFO_RST):
                    OnGCGetBlueBuyRedCrystalInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_BLUE_BUY_RED_CRYSTAL_RST):
                    OnGCBlueBuyRedCrystalRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_GET_GOLDEN_BOX_TIME_RST):
                    OnGCMobileGetGoldenBoxTimeRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_GET_ARTIFACT_INFO_RST):
                    // Artifact info and the element bag are separate replies, so either can be
                    // handled first. The signet equip, add-exp and compound replies below are
                    // likewise independent cases.
                    OnMobileGetArtifactInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_ELEMEN_BAG_RST):
                    OnMobileElemenBagRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_ARTIFACT_UP_RST):
                    OnMobileArtifactUpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_ARTIFACT_RANK_UP_RST):
                    OnMobileArtifactRankUpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_ARTIFACT_SIGNET_EQUIP_ELEMENT_RST):
                    OnMobileArtifactSignetEquipElementRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_ARTIFACT_SIGNET_ADD_EXP_RST):
                    OnMobileArtifactSignetAddExpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.MOBILE_ARTIFACT_SIGNET_COMPOUND_RST):
                    OnMobileArtifactSignetCompoundRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                // 晶石矿场信息返回
                case (ushort)ECliSvrCmd.GC_CRYSTAL_GATHER_PLAYER_INFO:
                    {
                        // The braces around this case only add a scope; the break inside still
                        // leaves the switch. The same holds for the other braced cases below.
                        OnGCCrystalGatherPlayerInfo(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }

                // 使用增加体力钻石返回
                case (ushort)ECliSvrCmd.GC_CRYSTAL_GATHER_OP_RST:
                    {
                        // As with the other braced cases, the handler call and break are the only
                        // statements in the block.
                        OnGCCrystalGatherOpRst(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_CRYSTAL_GATHER_CRYSTAL_INFO:
                    {
                        OnGCCrystalGatherCrystalInfo(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                // 公会BUFF相关
                case (ushort)ECliSvrCmd.GC_BUFF_INFO_RES:
                    {
                        // Union buff handlers add OfUnion to their names. GC_LVELUP_BUFF_RES goes
                        // to OnGCLevelUpBuffOfUnionRes, so the case label is the only link between
                        // them.
                        OnGCBuffInfoOfUnionRes(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_BUFF_INFO_IN_PLAYER_RES:
                    {
                        OnGCBuffInfoOfUnionInPlayerRes(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_ACTIVITY_BUFF_RES:
                    {
                        OnGCActivityBuffOfUnionRes(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_INVENT_BUFF_RES:
                    {
                        OnGCInventBuffOfUnionRes(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_LVELUP_BUFF_RES:
                    {
                        OnGCLevelUpBuffOfUnionRes(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_BUFF_OF_UNION_ACTIVITY_RECORD_RES:
                    {
                        OnGCBuffOfUnionActivityRecordRes(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                // 跨服pvp的相关协议

                case (ushort)ECliSvrCmd.GC_INGROUP_PVP_CUR_STATUS_RST:
                    {
                        // Cross-server PVP status and rank list use the same buffer, offset and
                        // length arguments as local PVP.
                        OnGCIngroupPvpCurStatusRst(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_INGROUP_PVP_RANK_LIST_RST:
                    {
                        OnGCInGroupPVPRankListRst(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)(ECliSvrCmd.GC_MOBILE_ITEM_DRESS_ONOFF):
                    // The handler drops the MOBILE part of its command, like the role handlers
                    // near the top.
                    OnGCItemDressOnOff(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_MOBILE_DRESS_CHANGE_NTF):
                    OnGCMobileDressChangeNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)(ECliSvrCmd.GC_RECHARGE_ORDER_RST):
                    {
                        OnGCRechargeOrderRst(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)(ECliSvrCmd.GC_MOBILE_SHOP_TOTAL_SALE_NTF):
                    {
                        OnGCMobileShopTotalSaleNtf(inMComm, rcvBuf, bufOffset, msgLen);
                        break;
                    }
                case (ushort)ECliSvrCmd.GC_TRANS_TO_ILLUSION:
                    // The transform, info and op replies are separate cases. An op result is
                    // handled whether or not info arrived first.
                    OnGCTransToIllusion(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_TRANS_INFO_RST:
                    OnGCTransInfoRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_TRANS_OP_RST:
                    OnGCTransOpRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //绑定平台帐号请求
                case (ushort)(ECliSvrCmd.GC_MOBILE_ACCOUNT_BIND_PLATFORM_ID_RST):
                    // This handler name has no On prefix, unlike its neighbours. The case must
                    // call the name as it stands.
                    GCAccountBindPlatformIDRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //提示平台帐号绑定
                case (ushort)(ECliSvrCmd.GC_MOBILE_PLATFORM_ACCOUNT_BIND_NTF):
                    OnGCBindPlatformAccountNtf(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                //修改角色名字
                case (ushort)(ECliSvrCmd.GC_MOBILE_MODIFY_ROLE_NAME_RST):
                    OnModifyRoleNameRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_QUERY_EVT_TOKEN_GAME_RST:
                    // The query, save and need-query token codes are three independent cases. A
                    // need-query message from the server does not itself start a query here,
                    // because HandleMsg only dispatches.
                    OnGCHG365QueryEvtTokenRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_SAVE_EVT_TOKEN_GAME_RST:
                    OnGCHG365SaveEvtTokenRst(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_NEED_QUERY_EVT_TOKEN_REQ_GAME:
                    OnGCHG365NeedQueryEvtTokenReq(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_PLAYER_INFO_NTF:
                    OnGCCrossBattlePlayerInfoNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_HALIDOM_NTF:
                    OnGCCrossBattleHalidomNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_PLACE_ITEM_INFO_NTF:
                    OnGCCrossBattlePlaceItemInfoNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_END_NTF:
                    // Battle end and end player info are separate codes. Neither waits for the
                    // other, so the player info may be handled before or after the end notice.
                    OnGCCrossBattleEndNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_END_PLAYER_INFO_NTF:
                    OnGCCrossBattleEndPlayerInfoNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_KILL_INFO_NTF:
                    OnGCCrossBattleKillInfoNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_STATUS_NTF:
                    // Cross battle notifications are pushed and still hide the loading screen,
                    // since none of them are in the exclusion list.
                    OnGCCrossBattleStatusNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;

                case (ushort)ECliSvrCmd.GC_CROSS_BATTLE_GROUP_INFO_NTF:
                    OnGCCrossBattleGroupInfoNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOBILE_CROSS_BATTLE_PLAYER_KILL_INFO_NTF:
                    // The handler drops MOBILE from its command and ends in Noti where the command
                    // ends in NTF, like the other cross battle handlers.
                    OnGCCrossBattlePlayerKillInfoNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOL_PAY_NTF:
                    // The payment notifications follow the same dispatch path. No special handling
                    // is done here.
                    OnGCMOLPayNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    break;
                case (ushort)ECliSvrCmd.GC_MOL_RECHARGE_INFO_RST_NTF:
                    // This handler name also lacks the On prefix. It is called as it stands.
                    GCMolRechargeInfoRstNoti(inMComm, rcvBuf, bufOffset, msgLen);
                    // Each handler receives msgLen as the ushort from the caller, so every payload
                    // length forwarded here is from 0 to 65535. HandleMsg does not check bufOffset
                    // plus msgLen against rcvBuf.Length, nor rcvBuf for null. The caller has to
                    // pass a buffer that holds the whole payload; a failure inside a handler ends
                    // in the catch.
                    break;
                // An unrecognised command is dropped silently. It still hides the loading screen
                // and still reaches NetworkProxy.OnReceiveMsg, so a new server command shows up as
                // an arrival even before it has a case here.
                default:
                    // The steps after the switch sit outside the try. If Hide(false) or
                    // NetworkProxy.OnReceiveMsg throws, the exception leaves HandleMsg without
                    // passing through this catch, later steps are skipped and no value is
                    // returned. The exclusion test compares msgCmd with seven codes that are all
                    // case labels above, so they are distinct values. Any code not among them,
                    // known or unknown, hides the loading UI.
                    break;
            }
        }
        catch (global::System.Exception ex)
        {
            // Handler exceptions are swallowed here, and are logged only when logging is enabled.
            // A failing handler therefore never stops the loading screen from hiding, never skips
            // the proxy notification, and never changes the return value. With logging off, the
            // failure leaves no trace at all.
            if (Logger.ms_bEnabled)
                Logger.LogException(ex);
        }

        //tell ui msg arrive
        if (msgCmd != (ushort)ECliSvrCmd.GC_MOBILE_HURT_INFO && msgCmd != (ushort)ECliSvrCmd.GC_TSS_CLIENT_REPORT_RST
            && msgCmd != (ushort)ECliSvrCmd.GC_TSS_CLIENT_REPORT_END_RST && msgCmd != (ushort)ECliSvrCmd.GC_MOBILE_CHAT
            && msgCmd != (ushort)ECliSvrCmd.SYSTEM_BROADCAST && msgCmd != (ushort)ECliSvrCmd.GC_ACHIEVEMENT_PARAM_CHANGE_RST
            && msgCmd != (ushort)ECliSvrCmd.GC_OBJ_EVENT_MOBILE)
            ComponentSingleton<UILoadingUI>.Ins.Hide(false);


        // Runs for every command, including unknown ones and ones whose handler threw, because it
        // sits outside both the switch and the try block. Anything keyed on it sees each arrival
        // exactly once, after the handler has finished or failed.
        NetworkProxy.OnReceiveMsg(msgCmd);

        // Always true, even for unknown commands and handlers that threw. A caller cannot use this
        // result to tell whether a message was understood or processed.
        return true;
    }
}

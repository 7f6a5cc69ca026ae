/*
 * Collects the notifications the game's screens use to reach each other: one public event per kind
 * of update, grouped by feature under banner comments. Code outside GUIGlobalEvent can only attach
 * or detach handlers with += and -=. Firing an event, or assigning it directly, is possible only
 * inside GUIGlobalEvent, including its other partial parts. Each event carries either a delegate
 * type declared elsewhere or a System.Action whose type arguments are the values every handler
 * receives. These are instance events, so a handler is reached only by raises made on the same
 * GUIGlobalEvent object it subscribed to.
 */
using System.Collections.Generic;
public partial class GUIGlobalEvent
{

	/// <summary>
	/// A field-like event holds null until its first += and goes back to null when its last handler
	/// is removed. A raise written as OnSetMayaRedPointTipReq(...) with no subscribers therefore
	/// throws NullReferenceException. Raising through ?.Invoke, or through a local copy checked for
	/// null, avoids that, and it also avoids the last handler being removed between the check and
	/// the call.
	/// </summary>
	public event SetMayaRedPointTipReqDelegate									OnSetMayaRedPointTipReq;
	/// <summary>
	/// Adding the same method twice puts it in the invocation list twice, so it runs twice per
	/// raise, and each -= removes only the last matching entry. A screen that subscribes every time
	/// it opens but never unsubscribes on close will handle one raise several times.
	/// </summary>
	public event OnRefreshOnlineTimeDelegate									OnRefreshOnlineTime;
	/// <summary>
	/// Handlers run one after another on the raising thread, in the order they were added. If one
	/// throws, the handlers after it are skipped for that raise and the exception propagates to the
	/// code that raised the event.
	/// </summary>
	public event OnGetOnlineRewardsRstDelegate									OnGetOnlineRewardsRst;
	/// <summary>
	/// Each subscription keeps a reference to the handler's target object. That object therefore
	/// stays reachable for as long as this GUIGlobalEvent instance does, until it detaches with -=,
	/// and a closed screen that never detaches still receives raises.
	/// </summary>
	public event OnGainItemDispNotiDelegate										OnGainItemDispNoti;
	/// <summary>
	/// Outside GUIGlobalEvent an event cannot be assigned with =, so no subscriber can wipe out the
	/// others. Inside the class, assigning null to it drops every handler at once.
	/// </summary>
	public event ReconnectedCallbackDelegate									OnReconnnectedCallback;
	public event showMapLoadingMaskDelegate										OnShowMapLoadMask;
	public event showTeamMatchLoadingMaskDelegate                               OnShowTeamMatchLoadMask;
    /// <summary>
    /// The invocation list is immutable. A handler that adds or removes subscribers during a raise
    /// changes who is called on the next raise, not who is called in the raise already under way.
    /// </summary>
    public event mapPreloadCompleteDelegate									    OnMapPreloadComplete;
	public event LevelUpCallBackDelegate										OnLevelUpCallBack;
	public event RefreshMineUIInfoDelegate										OnRefreshMineUIInfo;
	public event GetMineRankCallBackDelegate									OnGetMineRankCallBack;
	public event RefreshMineRedTipDelegate										OnRefreshMineRedTip;
	/// <summary>
	/// Whatever the caller passes goes to every handler on this single list. A subscriber cannot
	/// ask for only some raises, so any filtering has to happen inside the handler itself.
	/// </summary>
	public event RefreshCastleInfeDelegate                                  OnRefreshCastleInfe;               //  日历活动/黄金城堡副本/血色城堡副本  NavagationBar界面显示刷新

	public event RefreshBloodCastleStartMatchDelegate                           OnRefreshBloodCastleStartMatch;    //  血色城堡副本 开始匹配界面显示刷新
	public event RefreshBloodyCastleMatchResultDelegate                         OnRefreshBloodyCastleMatchResult;  //  血色城堡副本 显示匹配结果界面
	public event RefreshBloodCastleCanceMatchDelegate                           OnRefreshBloodCastleCanceMatch;    //  血色城堡副本 取消匹配界面显示刷新
	public event BloodLevelTimeCountDownMatchDelegate                           OnBloodLevelTimeCountDown;         //  血色城堡城内场景倒计时显示刷新
	public event BloodTimePauseDelegate                                         OnBloodTimePause;                  //  血色城堡内打怪、打完怪倒计时暂停界面显示刷新
	public event BloodupdateAddAcquaredExpDelegate                              OnBloodupdateAddAcquaredExp;       //  血色城堡关卡内状态界面增加获得经验值界面显示刷新
	public event showBloodCastleLevelstateDelegate                              OnshowBloodCastleLevelstate;       //  血色城堡关卡内状态界面显示刷新
	public event BloodyCastleCoffinHurtN01Delegate                              OnBloodyCastleCoffinHurtN01;
	public event BloodyCastleRewardDelegate                                     OnBloodyCastleReward;              //  血色城堡获取奖励
	public event BloodyCastleMonsterDieDelegate                                 OnBloodyCastleMonsterDie;
	public event RegisterSkillLockDelegate										OnRegisterSkillLock;
	public event PopupRedTipDelegate											OnPopupRedTip;


    /************************************************TencentSDK***********************************************/
    //FriendComponentUI增加腾讯数据显示功能
    public event System.Action<EasyTouchTencentData, global::SDKManager_Tencent.LoginTpye> OnTencetFriendsInfoDelegate;
    //FriendComponentUI增加游戏内个人好友数据显示功能
    public event System.Action<List<FriendListItem>> OnGameFriendsInfoDelegate;
    //FriendComponentUI增加游戏内邀请好友数据显示功能
    public event System.Action<List<FriendInviteListItem>> OnGameInviteReqDelegate;
    //FriendComponentUI增加好友中观察装备功能
    public event System.Action<RemotePlayerInfo, UIItem[], RemotePlayerArtifactSignetList> OnGoodFriendEquipDelegate;
    //LookForEquipUI设置界面UIPanel的depth
    public event System.Action<int> OnLookforEquipUIDepthDelegate;
    //TencentServerAssignment增加腾讯平台角色Vip数据处理功能
    public event System.Action<List<RoleVipLvData>> OnTencentRoleVipInfoDelegate;
    //FriendComponentUI增加描述赠送好友玩法
    public event System.Action<FriendRecvAPInfo> OnGameFriendRcvInfoDelegate;
    /********************************************一对一********************************************************/
    public event SetOneVOneTimerDelegate OnSetOneVOneTimer;
    public event SetOneVOneHeadInfoDelegate OnSetOneVOneHeadInfo;
    public event RefreshOneVOneHpSliderDelegate OnRefreshOneVOneHpSlider;
    public event RefreshOneVOneMpSliderDelegate OnRefreshOneVOneMpSlider;
    public event SwitchNextPetDelegate OnSwitchNextPet;
    public event InitOneVOnePetDelegate OnInitOneVOnePet;
    public event PetDieOneVOneDelegate OnPetDieOneVOne;
    /***************************************** 各种城堡-副本 **********************************************/
    public event setGoldenHallThunderInfoRstDelegate OnsetGoldenHallThunderInfoRst;                          //   Thunder信息
    public event RefreshCastleDateDelegate OnRefreshCastleDate;                                              //   日历活动，后去各种副本进入次数进行的刷新
    public event GlobalCastleDateUpdateDelegate OnGlobalCastleDateUpdate;                                    //   日历活动副本刷新活动进入次数
    /******************************************* 同盟领地战 **************************************************/
    public event UnionManorFightCanPickAwardDelegate OnUnionManorFightCanPickAward;
    public event UnionManorFightCountDownTimerDelegate OnUnionManorFightCountDownTimer;
    /***************************************************活动界面相关*********************************************/
    public event OpenActivityRedPointDelegate OnOpenActivityRedPoint;
    public event CarnivalRedPointDelegate OnCarnivalRedPoint;
    public event ShowCarnivalBtnInMainUIDelegate OnShowCarnivalBtnInMainUI;
    public event ShowBuyLimitBtnInMainUIDelegate OnShowBuyLimitBtnInMainUI;
    public event BuyLimitBtnOnClickDelegate OnBuyLimitBtnOnClick;
    /*********************************二次元界面Title按钮特效设置*********************************/
    /// <summary>
    /// 激活二次元界面Title button 特效
    /// </summary>
    public event ActiveExFxDelegate OnActiveExFx;
    /***********************************黄金城堡类*****************************************/
    /// <summary>
    /// 城堡结果显示
    /// </summary>
    public event GlobalCastleshowResultDelegate OnGlobalCastleshowResult;
    /// <summary>
    /// 显示守护城堡大门妖魔ui
    /// </summary>
    public event ShowGoldenGuardMonsterNameDelegate onShowGoldenGuardMonsterName;
    /// <summary>
    /// 黄金城堡玩法tip
    /// </summary>
    public event GoldenCastleTipDelegate OnGoldenCastleTip;
    /*************************************副本按钮***************************************/
    public event OpenDungeonUIDelegate OnOpenDungeonUI;
    /**********************************装备镶嵌*****************************************/
    /// <summary>
    /// 刷新装备镶嵌UI信息
    /// </summary>
    public event System.Action<List<EquipCastConfigForUI>, List<EquipCastConfigForUI>, List<EquipCastConfigForUI>, string> OnRefreshEquipCastUIInfoDelegate;
    /// <summary>
    /// 通知服务器装备镶嵌成功，位置 列表里位置 itemID
    /// </summary>
    public event System.Action<int, int> OnEquipCastSuccessDelegate;
    /// <summary>
    /// 通知服务器装备镶嵌结束时间 秒
    /// </summary>
    public event System.Action<uint> OnEquipCastEndTimeDelegate;
    /************************************金币商城****************************************/
    public event SetGoldStoreBasicDataDelegate OnSetGoldStoreBasicDataDelegate;
    /// <summary>
    /// 设置今日排购剩余时间
    /// </summary>
    public event SetGoldStoreLeftTimesDelegate OnSetGoldStoreLeftTimesDelegate;
    /// <summary>
    /// 设置商城tab
    /// </summary>
    public event System.Action OnGoldStoreSetIndexDelegate;
    /************************************支线任务********************************/
    public event GetBranchTaskDelegate OnGetBranchTaskRst;
    public event PickBranchTaskRewardRstDelegate OnPickBranchTaskRewardRst;
    /// <summary>
    /// C# accepts only delegate types for events, so SetRoutineTaskProgress is a delegate type even
    /// though it lacks the Delegate suffix its neighbours carry. A search for that suffix will not
    /// find it.
    /// </summary>
    public event SetRoutineTaskProgress OnSetRoutineTaskProgress;
    /************************************限时购买*********************************/
    /// <summary>
    /// 刷新限时购买的信息
    /// </summary>
    public event RefreshBuyLimitDataDelegate OnRefreshBuyLimitData;
    /************************************珍藏宝箱*********************************/
    /// <summary>
    /// 处理服务器发送数据-mainUI
    /// </summary>
    public event CGOpenValueableBoxInfoResDelegate OnCGOpenValueableBoxInfoRes;
    /// <summary>
    /// 处理服务器发送数据
    /// </summary>
    public event GetValueableBoxResDelegate OnGetValueableBoxRes;
    /// <summary>
    /// 启动跑马灯
    /// </summary>
    public event OpenValueableBoxBroadcastDelegate OnOpenValueableBoxBroadcast;
    /// <summary>
    /// 清空数据
    /// </summary>
    public event ClearingDrawSetDataDelegate OnClearingDrawSetData;

    /************************************镖车护送********************************/
    public event OpenEscortDartCarUIDelegate OnOpenEscortDartCarUI;

    public event GetSelfEscortInfoRstDelegate OnGetSelfEscortInfoRst; //镖车护送信息

    public event SelectEscortRstDelegate OnSelectEscortRst; //选择镖车结果
    public event CancelSelectEscortRstDelegate OnCancelSelectEscortRst; //取消镖车结果

    public event GetCanBePlunderListRstDelegate OnGetCanBePlunderListRst; //被劫者列表结果

    public event GetPlunderEscortInfoRstDelegate OnGetPlunderEscortInfoRst;  //劫镖者信息结果
    public event EscortObjChangeNtfDelegate OnEscortObjChangeNtf; //护送目标变化
    public event EscortResultNtfDelegate OnEscortResultNtf; //护送结果
    public event StartEscortOrPlunderRstDelegate OnStartEscortOrPlunderRst; //开始护送或者劫镖回复
    public event PickEscortProgressRewardRstDelegate OnPickEscortProgressRewardRst; //领取护送进度奖励
    public event EscorPolicyshowResultDelegate OnEscorPolicyshowResult; //镖车护送结果展示
    public event showBoxRewardTipDelegate OnshowBoxRewardTip;//磨剑阁箱子掉落奖励提示
    /*************************************************助力*************************************/
    public event MobileSupplicationinfoDelegate OnMobileSupplicationinfo;
    public event MobileSupplicateResultDelegate OnMobileSupplicateResult;
    /***************************************金币树界面*********************************/
    /// <summary>
    /// 通知金币树界面过关 
    /// </summary>
    public event System.Action<bool, bool> OnGoldTreeIsOpenDelegate;
    /***************************************神器界面*********************************/
    public event System.Action<bool> OnshowlevelUpbtnRedTip;
    /// <summary>
    /// This has the same Action&lt;bool&gt; signature as the level-up tip event above but a
    /// separate invocation list, so raising one never calls handlers attached to the other. The
    /// bool is copied into each handler, so no handler can change the value the next one sees.
    /// </summary>
    public event System.Action<bool> OnshowRankUpbtnRedTip;
    /// <summary>
    /// A plain Action passes no data. The raise only says when to act, so a handler has to read
    /// whatever it shows from state it can reach itself.
    /// </summary>
    public event System.Action OnOpenArtifactMainUI;
    /// <summary>
    /// The uint argument spans 0 to 4294967295. A negative int cast to it at a raise site wraps in
    /// unchecked code, so -1 arrives as 4294967295, and no negative value can serve as a marker
    /// here.
    /// </summary>
    public event System.Action<uint> OnOpenArtifactShowUI;
    public event System.Action OnOpenArtifactRankUpUI;
    public event System.Action OnSignetAddExpRst;
    public event System.Action OnUpdateArtifactsignetStruct;
    /// <summary>
    /// The UIItem[] is passed as a reference, so every handler in one raise gets the same array.
    /// Element changes made by one handler are seen by the handlers after it and by the raiser, and
    /// a null array reaches all of them unless the raiser checks for it.
    /// </summary>
    public event System.Action<int, UIItem[]> OnUpdateCurSignetAndElementBagInfo;
    /// <summary>
    /// Detaching needs a delegate equal to the one attached, meaning the same method on the same
    /// target. A -= written with a fresh lambda matches nothing and silently leaves the old handler
    /// in place, so keep the lambda in a field if it must be removed later.
    /// </summary>
    public event System.Action OnUpdateElementCells;
    /**********************************扫荡界面****************************************/
    public event SpeedySweepRefreshDataDelegate OnSpeedySweepRefreshData;
    /***************************************翅膀界面*********************************/
    public event RefreshDisactiveWingInfoDelegate OnRefreshDisactiveWingInfo;
    public event RefreshActivedWingInfoDelegate OnRefreshActivedWingInfo;
    public event RefreshWingPropertyDelegate OnRefreshWingProperty;
    public event RefreshWingUpgradeInfoDelegate OnRefreshWingUpgradeInfo;
    public event RefreshWingBtnInfoDelegate OnRefreshWingBtnInfo;
    public event AddWingDisplayModleDelegate OnAddWingDisplayModle;
    public event WingAutoUpgradeDelegate OnWingAutoUpgrade;

    /***************************************守护系统**********************************/
    public event RefreshGuardianLeftTimeDelegate OnRefreshGuardianLeftime;
    public event SetGuardianBtnInfoDelegate OnSetGuardianBtnInfo;
    public event RefreshGuardianInfoDelegate OnRefreshGuardianInfo;
    public event RefreshGuardianMenuInfoDelegate OnRefreshGuardianMenuInfo;
    public event RefreshGuardianAutoResumeDelegate OnRefreshGuardianAutoResume;


    /***************************************圣星系统**********************************/
    public event RefreshAstrologyBagCountDelegate OnRefreshAstrologyBagCount;
    public event RefreshAstrologyCurTowerDelegate OnRefreshAstrologyCurTower;
    public event RefreshAstrologyVipInfoDelegate OnRefreshAstrologyVipInfo;
    public event SetStarToAstrologyZoneDelegate OnSetStarToAstrologyZone;
    public event RefreshAstrologyChirpInfoDelegate OnRefreshAstrologyChirpInfo;
    public event BackNextAstrologyDataDelegate OnBackNextAstrologyData;
    public event CancelUIAutoAstrologyDelegate OnCancelUIAutoAstrology;
    /***************************************组队副本界面**********************************/
    public event RefreshMatchTeamInfosDelegate OnRefreshMatchInfos;
    public event MatchPlayerEndDelegate OnMatchPlayerEnd;
    /// <summary>
    /// The event name uses a lowercase i in Enterinvite, while the delegate type is
    /// EnterInviteTeamMenuDelegate. Identifiers are case-sensitive, so every += site must spell the
    /// event exactly as declared.
    /// </summary>
    public event EnterInviteTeamMenuDelegate OnEnterinviteTeamMenu;
    public event DisactiveCancelTMDelegate OnDisactiveCancelTM;
    public event HideMatchMenuDelegate OnHideMatchMenu;
    public event HideInviteChatDelegate OnHideInveiteChat;
    public event RefreshCopyLevelChallengeCountDelegate OnRefreshCopyLevelChallengeCount;
    public event SetMatchTeamWaitTimeDelegate OnSetMatchTeamWaitTime;
    /******************************宠物界面****************************************/
    public event RefreshDragonMainInfoDelegate OnRefreshDragonMainInfo;
    public event RefreshDragonBattleDelegate OnRefreshDragonBattle;
    public event RefreshDragonSoulDelegate OnRefreshDragonSoul;
    public event RefreshDragonPillDelegate OnRefreshDragonPill;
    public event RefreshDragonSoulChipLockInfoDelegate OnRefreshDragonSoulChipLockInfo;
    public event RefreshDragonSoulChipsDelegate OnRefreshDragonSoulChips;
    public event NoticeWhichSoulChipGetDelegate OnNoticeWhichSoulChipGet;
    public event RefreshRobAndLotteryCountDelegate OnRefreshRobAndLotteryCount;
    public event RefreshRobPlayerInfosDelegate OnRefreshRobPlayerInfos;
    public event RefreshDragonSkillInfoDelegate OnRefreshDragonSkillInfo;
    public event PetNoticeUISkillUpdateRstDelegate OnPetNoticeUISkillUpdateRst;
    public event RefreshDragonSkillExpAndNextSkillDelegate OnRefreshDragonSkillExpAndNextSkill;
    public event RefreshDragonTrainDelegate OnRefreshDragonTrain;
    public event RefreshDragonTrainBlessDelegate OnRefreshDragonTrainBless;
    public event ClickPetUIBtnDelegate OnClickPetUIBtn;
    public event CancelPetAutoTrainDelegate OnCancelPetAutoTrain;
    public event UnLockDragonRstDelegate OnUnLockDragonRst;
    public event PetEvolutionRstDelegate OnPetEvolutionRst;
    public event RefreshPetBattleSlotDelegate OnRefreshPetBattleSlot;
    public event LastOrNextPetDataRstDelegate OnLastOrNextPetDataRst;
    public event PetLevelUpRstDelegate OnPetLevelUpRst;
    /// <summary>
    /// The event is named OnPetCompositeRst but its type is PetSoulCompositeRstDelegate. A search
    /// for the type name finds this declaration, not the places that subscribe to or raise the
    /// event.
    /// </summary>
    public event PetSoulCompositeRstDelegate OnPetCompositeRst;
    public event PetDisplayModelDelegate OnPetDisplayModel;
    /******************************引导界面****************************************/
    public event RefreshDialogInfoDelegate OnRefreshDialogInfo;
    public event RefreshDialogRewardItemsDelegate OnRefreshDialogRewardItems;
    public event GetNPCRectSizeDelegate OnGetNPCRectSize;
    /// <summary>
    /// This event spells BillBoard with a capital B, while its type and the neighbouring events use
    /// Billboard. Because names are case-sensitive, OnAddNpcBillboard does not exist and would not
    /// compile.
    /// </summary>
    public event AddNpcBillboardDelegate OnAddNpcBillBoard;
    public event DeleteNpcBillboardDelegate OnDeleteNpcBillboard; 
    public event AddPlayerBillboardDelegate OnAddPlayerBillboard;
    /******************************Loading界面****************************************/
    public event ShowAndHidePlayerBillboardDelegate OnShowAndHidePlayerBillboard;
    public event RefreshLoadingSliderDelegate OnRefreshLoadingSlider; /* 刷新血妖领域loading进度条 */
    /// <summary>
    /// Like SetRoutineTaskProgress, this type ends in Handler rather than Delegate. It must still
    /// be a delegate type to back an event, so only its naming differs from the rest.
    /// </summary>
    public event UILoadingHideCallbackHandler OnUILoadingHideCallback; /*血妖领域中通知界面触发隐藏逻辑*/
    /******************************同盟界面***************************************/
    //显示信息，提示玩家操作
    public event SetUnionTypeDelegate OnSetUnionType;

    //刷新申请列表数据
    public event RefreshUnionJoinDatasDelegate OnRefreshUnionJoinDatas;

    //刷新创建所需信息
    public event RefreshUnionCreateNeedInfoDelegate OnRefreshUnionCreateNeedInfo;

    //刷新查询信息
    public event RefreshUnionFindDataDelegate OnRefreshUnionFindData;

    //刷新同盟信息界面
    public event RefreshMyUnionInfosDelegate OnRefreshMyUnionInfos;

    //增加同盟(我的列表的人+1)
    public event AddMyUnionMemberDelegate OnAddMyUnionMember;

    //消除同盟(我的列表的人-1)
    public event RemoveMyUnionMemberDelegate OnRemoveMyUnionMember;

    //增加同盟审批
    public event AddUnionApplyMemberDelegate OnAddUnionApplyMember;

    //消除同盟审批
    public event RemoveUnionApplyMemberDelegate OnRemoveUnionApplyMember;

    //刷新设置界面
    public event RefreshUnionSettingDelegate OnRefreshUnionSetting;

    //刷新转让界面
    public event RefreshUnionTransferListDelegate OnRefreshUnionTransferList;

    //刷新清退界面
    public event RefreshUnionFiredMemberListDelegate OnRefreshUnionFiredMemeberList;

    //刷新捐献界面
    public event RefreshUnionDonateResInfoDelegate OnRefreshUnionDonateResInfo;

    //刷新捐献文本
    public event RefreshUnionDonateCFGInfoDelegate OnRefreshUnionDonateCFGInfo;

    //刷新商店
    public event RefreshUnionShopInfoDelegate OnRefreshUnionShopInfo;

    //刷新商店项
    public event RefreshUnionShopItemDelegate OnRefreshUnionShopItem;
    
    //刷新弹劾界面
    public event UnionImpeachCallBackDelegate OnUnionImpeachCallBack;

    //设置同盟副本列表
    public event SetUnionBossListDelegate OnSetUnionBossList;

    //刷新同盟副本的界面
    public event RefreshUnionBossMenuInfoDelegate OnRefreshUnionBossMenuInfo;

    //刷新战斗界面
    public event RefreshUnionBossFightingDelegate OnRefreshUnionBossFighting;

    //刷新BUFF
    public event RefreshUnionBossBuffDelegate OnRefreshUnionBossBuff;

    //点击同盟菜单（退出副本时）
    public event ClickUnionMenuDelegate OnClickUnionMenu;

    //重新进入战场等待
    public event UnionReEnterFightWaitingDelegaet OnUnionReEnterFightWaiting;

    //在战场领土战界面刷新信息
    public event InitUnionManorDatasDelegate OnInitUnionManorDatas;

    //在战场领土战界面刷新血条，占领状态，占领时间
    public event RefreshSimpleUnionManorDelegate OnRefreshSimpleUnionManor;

    //刷新竞价信息(20-A类型要先竞价完成后才展开同盟领地界面)
    public event RefreshUnionManorInfoDelegate OnRefreshUnionManorInfo;

    //刷新竞价排名（竞拍榜）
    public event RefreshUnionManorBidRankDelegate OnRefreshUnionManorBidRank;

    //刷新竞价边框
    public event RefreshUnionBidBoxDelegate OnRefreshUnionBidBox;

    //关闭竞价边框
    public event CloseUnionBidBoxDelegate OnCloseUnionBidBox;

    //同盟领地战菜单（点击退出副本时）
    public event ManorFightingMenuDelegate OnManorFightingMenu;

    //刷新领地战详情
    public event RefreshUnionManorFightDetailDelegate OnRefreshUnionManorFightDetail;

    //刷新领地战结果界面
    public event RefershFightResultDataDelegate OnRefershFightResultData;

    //选择同盟组
    public event SelectUnionGroupIDDelegate OnSelectUnionGroupID;

    //选择同盟组初始化
    public event InitJoinManorFightUnionsDelegate OnInitJoinManorFightUnions;
    
    //刷新等待领地战数据
    public event RefreshUnionManorPlayerCountDelegate OnRefreshUnionManorPlayerCount;

    //刷新等待的玩家
    public event RefreshManorWaitingFightPlayerDelegate OnRefreshManorWaitingFightPlayer;

    //同盟精英名单
    public event RefreshUnionMarkEliteMemberListDelegate OnRefreshUnionMarkEliteMemberList;

    //同盟精英标记回调
    public event MarkEliteMemberCallBackDelegate OnMarkEliteMemberCallBack;

    //刷新同盟BOSS地图信息界面
    public event RefreshUnionBossQuickEnterDelegate OnRefreshUnionBossQuickEnter;

    //刷新同盟领地战地图信息界面
    public event RefreshUnionFightQuickEnterDelegate OnRefreshUnionFightQuickEnter;

    //刷新同盟菜单信息
    public event OpenUnionMemberOptionDelegate OnOpenUnionMemberOption;

    //重新加入领地同盟-界面按钮显示
    public event SetNextJoinUnionBtnActiveDelegate OnSetNextJoinUnionBtnActive;

    //更新领地战vip信息
    public event RefreshUnionMemberVIPDelegate OnRefreshUnionMemberVIP;

    /******************************* 排位 ****************************************/
    
    //刷新自己的排位
    public event RefreshQualifyMyRankDelegate OnRefreshQualifyMyRank;
    
    //刷新排位数据
    public event RefreshQualifyMyInfosDelegate OnRefreshQualifyMyInfos;
    
    //刷新祈祷BUFF
    public event RefreshQualifyPrayBuffDelegate OnRefreshQualifyPrayBuff;
    
    //刷新可挑战玩家的信息
    public event RefreshQualifyChallengePlayersDelegate OnRefreshQualifyChallengePlayers;
    
    //刷新挑战剩余次数和再次挑战需要的时间
    public event RefreshQualifyRemainCountAndAgainTimeDelegate OnRefreshQualifyRemainCountAndAgainTime;
    
    //刷新挑战记录
    public event RefreshQualifyRecordsDelegate OnRefreshQualifyRecords;
    
    //刷新排位排行榜数据
    public event RefreshQualifyRankPlayersDelegate OnRefreshQualifyRankPlayers;
    
    //刷新玩家装备
    public event RefreshQualifyPlayerEquipmentDelegate OnRefreshQualifyPlayerEquipment;
    
    //刷新排位称号
    public event RefreshQualifyHonorDelegate OnRefreshQualifyHonor;
    
    //刷新排位奖赏剩余时间
    public event RefreshQualifyAwardLeftTimeDelegate OnRefreshQualifyAwardLeftTime;
    
    //激活重置祈祷按钮
    public event ActiveQualifyRevertButtonDelegate OnActiveQualifyRevertButton;
    
    //激活添加时间按钮
    public event ActiveQualifyAddButtonDelegate OnActiveQualifyAddButton;
    
    //刷新排位详情
    public event RefreshQualifyDetailDelegate OnRefreshQualifyDetail;

    //设置排位下次下周的奖赏标题
    public event SetNextRewardTitleHandler OnSetNextRewardTitle;
    
    /******************************* 同盟首领挑战 ****************************************/
    //刷新同盟首领挑战排行榜
    public event RefreshUnionBossRankDataDelegate OnRefreshUnionBossRankData;
    /******************************* 强化 ****************************************/
    //设置强化奖赏
    public event System.Action<List<ForgingEquipConfig>, int> OnSetStrengthRewardDelegate;
    /******************************* 商城 ****************************************/
    /// <summary>
    /// 初始化商城显示
    /// </summary>
    public event InitStoreDataDelegate OnInitStoreData;
    /// <summary>
    /// 初始化商城类型
    /// </summary>
    public event InitMallTypeDelegate OnInitMallType;
    /******************************* 聊天信息显示 ****************************************/
    /// <summary>
    /// 显示聊天信息
    /// </summary>
    public event ShowChatDataDelegate OnShowChatData;
    /******************************* 金色之手 **************************************/
    /// <summary>
    /// 通知服务器已经显示装备图标
    /// </summary>
    public event InitEquipDisplayDelegate OnInitEquipDisplay;
    /******************************* 语音聊天信息显示 **************************************/
    /// <summary>
    /// 显示聊天信息传递到组队界面
    /// </summary>
    public event ShowChatDataToTeamMatchDelegate OnShowChatDataToTeamMatch;
    /// <summary>
    /// 点击聊天中语音按钮
    /// </summary>
    public event ClickChatVoiceCallbackDelegate OnClickChatVoiceCallback;
    /******************************* 装备寺庙 ****************************************/
    /// <summary>
    /// 初始装备寺庙界面数据
    /// </summary>
    public event InitEquipTempleDataDelegate OnInitEquipTempleData;
    /// <summary>
    /// 显示为参加过挑战的数据
    /// </summary>
    public event InitEquipTempleNotificationDelegate OnInitEquipTempleNotification;
    /// <summary>
    /// 刷新装备寺庙界面数据
    /// </summary>
    public event RefreshEquipTempleDataDelegate OnRefreshEquipTempleData;
    /******************************* 装备采集 ****************************************/
    /// <summary>
    /// 装备采集给服务器发送选择的技能结果
    /// </summary>
    public event EquipGatherSelectSkillRstDelegate OnEquipGatherSelectSkillRst;
    /// <summary>
    /// 通知服务器本次练习结果，数据用于演出
    /// </summary>
    public event EquipGatherExerciseRstDelegate OnEquipGatherExerciseRst;
    /// <summary>
    /// 通知服务器穿装备是否成功
    /// </summary>
    public event EquipGatherOnEquipRstDelegate OnEquipGatherOnEquipRst;
    /// <summary>
    /// 通知服务器脱装备是否成功
    /// </summary>
    public event EquipGatherOffEquipRstDelegate OnEquipGatherOffEquipRst;
    /// <summary>
    /// 通知服务器领取奖励是否成功
    /// </summary>
    public event EquipGatherPickRewardRstDelegate OnEquipGatherPickRewardRst;
    /******************************* 世界BOSS ************************************/
    public event InitWorldBossDataDelegate OnInitWorldBossData;
    /// <summary>
    /// The delegate type is spelled WroldBossFightTipMainUIDelegte, while the event reads
    /// OnWorldBossFightTipMainUI, so a text search on either name misses the other.
    /// </summary>
    public event WroldBossFightTipMainUIDelegte OnWorldBossFightTipMainUI;
    public event ShowQuesWorldBossDelegate OnShowQuesWorldBoss;
    public event HideQuesWorldBossDelegate OnHideQuesWorldBoss;
    public event RefreshWorldBossCorrectQuestionCountDelegate OnRefreshWorldBossCorrectQuestionCount;
    public event WorldBossQuestionResultCallbackDelegate OnWorldBossQuestionResultCallback;
    public event RefreshBuffWorldBossDelegate OnRefreshBuffWorldBoss;
    public event SetBuffBuyBtnEnableDelegate OnSetBuffBuyBtnEnable;
    public event SetBossFairlureInfoDelegate OnSetBossFairlureInfo;
    /********************************** 一键装备 ************************************/
    public event RapidEquipRstDelegate OnRapidEquipRst;
    /// <summary>
    /// This event and OnRapidEquipActiveBtn share the type RapidEquipSetButtonActiveDelegae, yet
    /// they are two events with two invocation lists. A handler attached to one is not called when
    /// the other is raised, so a listener that must react to both has to subscribe to each.
    /// </summary>
    public event RapidEquipSetButtonActiveDelegae OnRapidEquipSetButtonActive;
    public event RapidEquipShowNextDelegate OnRapidEquipShowNext;
    public event ClearRapidEquipAndCloseDelegate OnClearRapidEquipAndClose;
    public event RapidEquipEquipReqDelegate OnRapidEquipReq;
    public event RapidEquipShowUIDelegate OnRapidEquipShowUI;
    public event RapidEquipSetButtonActiveDelegae OnRapidEquipActiveBtn;
    /********************************** 任务(日常任务) ********************************/
    public event SetDailyMissionDelegate OnSetDailyMissionDelegate;
    /********************************** 黄金召唤 ***********************************/
    public event System.Action<uint, uint, uint> OnShowGoldenHandSecondViewDelegate;                       //通知Transfer父节点修改Bool，显示界面
    /// <summary>
    /// All four values are uint, so two of them passed in the wrong order still compile. Raiser and
    /// handlers must agree on the argument order by convention alone.
    /// </summary>
    public event System.Action<uint, uint, uint, uint> OnGoldenBaiscDataDelegate;                           //检测_Top2显示ui
    /// <summary>
    /// Every handler receives the same List instance. Adding, removing or clearing entries in one
    /// handler changes what later handlers, and the raiser after the call, see.
    /// </summary>
    public event System.Action<List<GoldenHandResStruct>> OnUseGoldenHandDelegate;                          //消耗道具
    /***********************************恶魔广场*************************************/
    //恶魔广场挑战次数信息
    public event System.Action<int, int, int> OnDevilSquareChallengeTimesDelegate;
    //切换恶魔广场幸运转盘子界面
    public event System.Action<DevilSquareLotteryUI.EType, string> OnDevilSquareLotteryChildUIDelegate;
    //收到了恶魔广场幸运转盘的配置信息
    public event System.Action<List<DevilSquareRewardInfo>, uint> OnDevilSquareLotteryAllRwdDelegate;
    //恶魔广场幸运转盘返回请求结果
    public event System.Action<List<DevilSquareRewardInfo>, bool> OnDevilSquareLotteryRstIndexDelegate;
    //恶魔广场幸运转盘返回请求结果文本
    public event System.Action<List<string>> OnDevilSquareLotteryRstDesDelegate;
    /*****************************累计登录*********************************/
    public event System.Action<List<TotalLoginConfig>, uint> OnTotalLoginInfoDelegate;
    /// <summary>
    /// The int comes second and is passed by value. Raising with the two arguments in the other
    /// order does not compile, because C# has no implicit conversion between bool and int.
    /// </summary>
    public event System.Action<bool, int> OnTotalLoginButtonVsbDelegate; //false:隐藏 true:可见
    public event System.Action<LoginSevenDaysGiftStruct> OnTotalLoginDeliverDataToUIDelegate;
    /*******************************巅峰2V2******************************/
    //刷新当前玩家血量及ID名字
    public event InitPVPPlayerInfosDelegate OnInitPVPPlayerInfos;
    //自动PVP结束
    public event AutoPVPEndDelegate OnAutoPVPEnd;
    //刷新结果界面数据
    public event AutoPVPOverWantRefreshDataDelegate OnAutoPVPOverWantRefreshData;
    /*****************************战力指数*********************************/
    /// <summary>
    /// 战力指数超过全服百分比数据返回
    /// </summary>
    public event AllSystemPowerPercentsResDelegate OnAllSystemPowerPercentsRes;
    /// <summary>
    /// 战力指数战斗胜率返回
    /// </summary>
    public event FightingDefeatRateResDelegate OnFightingDefeatRes;
    /// <summary>
    /// 战力指数目前战力指数超过全服百分比数据返回
    /// </summary>
    public event CurrentPowerPercentResDelegate OnCurrentPowerPercentRes;
    /*****************************战力评估*********************************/
    public event FightEvaluationOpenSystemDelegate OnFightEvaluationOpenSystem;//战力评估依据战力推荐系统
    public event SetDailyTaskRemainCountDelegate OnSetDailyTaskRemainCount; //日常任务设置刷新次数
    public event DiceEndDelegate OnDiceEnd; //通知日常任务骰子转动结束
    public event SetDailyTaskProgressDelegate OnSetDailyTaskProgress; //设置日常任务进度
    public event SetDailyTaskRewardBoxStateDelegate OnSetDailyTaskRewardBoxState; //日常任务设置进度完成领取状态
    public event RefreshDailyTask_TaskDelegate OnRefreshDailyTask_Task;  //刷新任务
    public event RefreshDailyTask_GetRewardDelegate OnRefreshDailyTask_GetReward; // 刷新领取奖励
    public event ActiveDailyTask_BeginBtnDelegate OnActiveDailyTask_BeginBtn;  //激活开始任务按钮
    public event FlyMissionScrollDelegate OnFlyMissionScroll; //任务界面飞下滚动表
    public event SetDailyTaskRadomAwardDelegate OnSetDailyTaskRadomAward;//日常任务设置修罗天赏奖励
    /// <summary>
    /// The event spells Dailytask with a lowercase t, while its delegate type is
    /// RefreshDailyTaskGridHintDelegate, so subscribers must use the event's exact casing.
    /// </summary>
    public event RefreshDailyTaskGridHintDelegate OnRefreshDailytaskGridHint;//刷新任务道具掉落提示
    public event DailyTaskGridHintPressEventDelegate OnDailyTaskGridHintPressEvent;//日常任务提示框点击
    public event DailyTaskBoxModlePressEventDelegate OnDailyTaskBoxModlePressEvent;//日常任务的宝箱模型点击
    public event DailyTasksTipDelegate OnDailyTaksTip;//日常任务tip显示
    /// <summary>
    /// Here the event is OnDailyTasksDiceCountTip and the type is DailyTaksDiceCountTipDelegate,
    /// while on the line above the two spellings are swapped. The two tip events are therefore easy
    /// to confuse when subscribing.
    /// </summary>
    public event DailyTaksDiceCountTipDelegate OnDailyTasksDiceCountTip; //日常任务剩余骰子tip显示
    public event RefreshDailyTasksStepNumDelegate OnRefreshDailyTasksStepNum;  //刷新完成步数
    public event RefreshDailyTasksFixedAwardDelegate OnRefreshDailyTasksFixedAward;//日常任务设置固定奖励
    /****************************弹出数据通知UI***************************/
    public event PopupDataToUIReqDelegate OnPopupDataToUI;
    public event PopupUICloseCallbackDelegate OnPopupUICloseCallback;
    public event ShowSkipNewbieButtonDelegate OnShowSkipNewbieButton;
    /*****************************vip信息*********************************/
    public event RefreshVipBasicInfoDelegate OnRefreshVipBasicInfoDelegate;
    /// <summary>
    /// The string argument is a reference type, and nothing in the event's type prevents a raise
    /// with null. Handlers that format or measure it should allow for that.
    /// </summary>
    public event System.Action<string, int, bool> OnSetSecondVipInfoDelegate;
    /// <summary>
    /// Arguments are matched by position only: an int, two uints, then an int. Swapping an int with
    /// a uint fails to compile, but swapping the two uints or the two ints compiles unchanged and
    /// silently mixes up the values.
    /// </summary>
    public event System.Action<int, uint, uint, int> OnRefreshVipDetailDelegate;
    /// <summary>
    /// This has the same Action&lt;List&lt;RoleVipLvData&gt;&gt; shape as
    /// OnTencentRoleVipInfoDelegate in the Tencent section, but it is a different event. Data
    /// raised on one does not reach handlers of the other.
    /// </summary>
    public event System.Action<List<RoleVipLvData>> OnRoleVipInfoRstDelegate;
    /*****************************获取物品界面*********************************/
    public event GetItemPopupDatasDelegate OnGetItemPopupDatas;
    public event SetGetItemPopupTitleDelegate OnSetGetItemPopupTitle;
    /*****************************同盟领地主面板*********************************/
    public event RefreshCurrentManorFightInfoDelegate OnRefreshCurrentManorFightInfo;
    /*****************************同盟祝福*********************************/
    public event RefreshUnionBlessingDataDelegate OnRefreshUnionBlessingData;
    public event RefreshUnionBotResDelegate OnRefreshUnionBotRes;
    public event RefreshUnionActivtyRecordDelegate OnRefreshUnionActivtyRecord;
    /*****************************开服活动*********************************/
    public event GetOpenActivityLeftTagsDelegate OnGetOpenActivityLeftTags;                                 //开服活动，初始化左侧分页按钮
    public event RefreshRechargePointTaskDelegate OnRefreshRechargePointTask;                           //刷新充值点任务
    public event RefreshOpenActivityRedPointDelegate OnRefreshOpenActivityRedPoint;
    /// <summary>
    /// The delegate type is spelled GetOpenActivtyTaskDelegate, while the event reads
    /// OnGetOpenActivityTask, so a search on one spelling does not find the other.
    /// </summary>
    public event GetOpenActivtyTaskDelegate OnGetOpenActivityTask;
}

/*
 * Acts as a process-wide hub through which game code signals UI code: senders get the one shared
 * object from Instance() and either call a raiser method or invoke a delegate, while UI code
 * attaches handlers to the matching member. Most members are C# events, which code outside the
 * class can only add to or remove from, so they fire only from inside the class, as the login
 * raisers here do. The rest are plain public delegate fields that any caller may invoke, test or
 * overwrite. Apart from the singleton reference, the only state is the handler lists, so a signal
 * sent while nothing is attached reaches no one.
 */
using System;
using System.Collections.Generic;

public partial class GUIGlobalEvent
{
    /// <summary>
    /// Static, so one value is shared by every caller in the process; Instance() creates it on
    /// first use.
    /// </summary>
    private static GUIGlobalEvent m_instance;

    /// <summary>
    /// Lazily builds the shared object: the first call finds m_instance null and constructs it, and
    /// later calls return that same reference. Every subscriber attaches to this one object, so a
    /// handler stays attached until it is removed with -=. It also keeps its target object
    /// reachable for as long as it is attached, even after the UI that added it has closed.
    /// </summary>
    public static GUIGlobalEvent Instance()
    {
        if (m_instance == null)
            m_instance = new GUIGlobalEvent();
        return m_instance;
    }

    #region LoginUI Event

    /// <summary>
    /// The login events below are raised from inside the class, for example by the methods further
    /// down. Because of the event keyword, other classes can subscribe here but cannot fire these
    /// events or clear their handler lists.
    /// </summary>
    public event RefreshServerListDelegate OnRefreshServerList;
    public event SelectServerDelegate OnSelectServer;

    //unity5 add
    public System.Action OnLoginUIHideKoreaDelegate;
    //unity5 end

    public event ShowRegisterUIDelegate OnShowRegisterUI;

    /// <summary>
    /// Carries no arguments, so a handler learns only that the failure happened and must look
    /// elsewhere for any detail. AlterAccountFailure is the raiser for this event.
    /// </summary>
    public event AlterAccountFailureDelegate OnAlterAccountFailure;

    /// <summary>
    /// 令牌收到回调
    /// </summary>
    public event AcquireActiveCode OnAcquireActiveCode;
    /// <summary>
    /// Receives the integer passed to SetVerifyActiveCodeRst unchanged; nothing in this class gives
    /// meaning to particular code values.
    /// </summary>
    public event VerifyActiveCodeRst OnVerifyActiveCodeRst;

    /// <summary>
    /// Handlers get name, password and url in that order, exactly as SetInputData receives them.
    /// </summary>
    public event SetInputDataDelegate OnSetInputData;

    /// <summary>
    /// 监听登陆成功回调
    /// </summary>
    public event Action OnTencentLoginSuccessDelegate;

    /// <summary>
    /// 监听账户信息回调
    /// </summary>
    public event Action<string> OnTencentUserInfoDelegate;

    /// <summary>
    /// 监听登出成功回调
    /// </summary>
    public event Action OnTencentLoginOutDelegate;

    /// <summary>
    /// Forwards the three arrays and the index to OnRefreshServerList unchanged. Arrays are
    /// reference types, so handlers see the caller's own arrays, and later edits by either side
    /// show through. Nothing here checks array lengths or that selectServerIndex falls inside them.
    /// Whatever relation a handler expects between these arguments must already hold when this
    /// method is called.
    /// </summary>
    public void RefreshServerList(string[] serverArray, string[] stateArray, bool[] maintainArray, int selectServerIndex)
    {
        // The null test turns a call with no subscribers into a no-op instead of a
        // NullReferenceException. Every raiser in this class uses it. With subscribers, handlers
        // run synchronously on the caller's thread in the order they were added. An exception
        // thrown by one handler stops the remaining handlers and propagates back to this method's
        // caller.
        if (OnRefreshServerList != null)
            OnRefreshServerList(serverArray, stateArray, maintainArray, selectServerIndex);
    }

    /// <summary>
    /// Passes the index straight through without a range check; for example, -1 or a value past the
    /// list reaches the handlers as given.
    /// </summary>
    public void SelectServer(int severIndex)
    {
        if (OnSelectServer != null)
            OnSelectServer(severIndex);
    }

    /// <summary>
    /// Name and password go to the handlers as-is; null or empty strings are not rejected here, so
    /// each handler must cope with them.
    /// </summary>
    public void ShowRegisterUI(string name, string password)
    {
        if (OnShowRegisterUI != null)
            OnShowRegisterUI(name, password);
    }

    /// <summary>
    /// Parameterless signal; it has no effect unless something has subscribed to
    /// OnAlterAccountFailure.
    /// </summary>
    public void AlterAccountFailure()
    {
        if (OnAlterAccountFailure != null)
            OnAlterAccountFailure();
    }

    /// <summary>
    /// Despite the Set prefix, this stores nothing; its only effect is to raise OnAcquireActiveCode
    /// when it has handlers.
    /// </summary>
    public void SetAcquireActiveCode()
    {
        if (OnAcquireActiveCode != null)
            OnAcquireActiveCode();
    }

    /// <summary>
    /// Stores nothing either; errorCode is handed to each OnVerifyActiveCodeRst handler unchanged,
    /// and with no handlers the value is dropped.
    /// </summary>
    public void SetVerifyActiveCodeRst(int errorCode)
    {
        if (OnVerifyActiveCodeRst != null)
            OnVerifyActiveCodeRst(errorCode);
    }

    /// <summary>
    /// Stores nothing; it raises OnSetInputData with the three strings in the same order, and with
    /// no handlers it has no effect.
    /// </summary>
    public void SetInputData(string name, string password, string url)
    {
        if (OnSetInputData != null)
            OnSetInputData(name, password, url);
    }
    #endregion

    /// <summary>
    /// These members lack the event keyword. Any code can invoke them directly, test them for null,
    /// or assign with = and so replace every handler already combined into the field. There is no
    /// raiser method for them in this class, so a sender that invokes one must check for null
    /// first.
    /// </summary>
    public SetDevilSquareWinAwardDelegate OnSetDevilSquareWinAward;
    public SetUnionBuffEffectDelegate OnSetUnionBuffEffect;
    public GetShopDetailInfoDelegate OnGetShopDetailInfo;
    public ModifyShopNameDelegate OnModifyShopName;
    public ShopBuyItemRstDelegate OnShopBuyItemRst;
    public ShopItemOnOffRstDelegate OnShopItemOnOffRst;
    public ShopItemRestartRstDelegate OnShopItemRestartRst;
    public SaleNotifyChangeInBagDelegate OnSaleNotifyChangeInBag;
    /// <summary>
    /// A single bool is all the handler receives.
    /// </summary>
    public System.Action<bool> OnShowValueableBoxTip;
    /// <summary>
    /// Handlers receive an int together with an ETransOpType value.
    /// </summary>
    public System.Action<int, ETransOpType> OnUITransOpRst;
    /// <summary>
    /// Two ints are the only payload; their meaning is set by the code that invokes the field.
    /// </summary>
    public System.Action<int, int> OnsetVariantBtnCD;
    public CleanUpAstrologyBagCallbackDelegate OnCleanUpAstrologyBagCallback;
    public InitPetRevengeListDelegate OnInitPetRevengeList;
    /// <summary>
    /// Handlers get a Unity Transform and a mode value. As with the other fields, assigning with =
    /// discards any handler added earlier.
    /// </summary>
    public System.Action<UnityEngine.Transform, ECrystalGatherMode> AddPlayerCrystalTagDelegate;
    /// <summary>
    /// Same shape as the field above except for the group-type argument, so one handler method
    /// cannot serve both fields.
    /// </summary>
    public System.Action<UnityEngine.Transform, ECrossBattleGroupType> AddSacredRuinsPlayerTagDelegate;
    /// <summary>
    /// The ulong array arrives by reference; a handler that edits it changes what the sender and
    /// any later handler see.
    /// </summary>
    public System.Action<ulong[]> OnRefreshWorshipButtonsState;
    public RefreshChallengeSaleCountDelegate OnRefreshChallengeSaleCount;
    public EquipDecomposeRstDelegate OnEquipDecomposeRst;
    public PlayLevelBeginAnimDelegate OnPlayLevelBeginAnim;
    public SimulateCursorMoveDelegate OnSimulateCursorMove;
    /// <summary>
    /// Receives a PlayGuideConfig array by reference; the array is not copied on the way to the
    /// handler.
    /// </summary>
    public System.Action<PlayGuideConfig[]> OnPlayGuideInitDatas;

    #region Role Selecting UI Events

    /// <summary>
    /// Role-selection events; they follow the same rule as the login ones and can be fired only
    /// from inside the class.
    /// </summary>
    public event RefreshSelectRolesDelegate OnRefreshSelectRoles;
    public event HandleDeleteRoleDelegate OnHandleDeleteRole;
    public event CreateRoleModleDelegate OnCreateRoleModle;
    public event OpenRoleMenuDelegate OnOpenRoleMenu;
    #endregion

    #region Main UI Events
    /// <summary>
    /// Main UI events. The delegate types come from elsewhere, so the parameters and any return
    /// value are fixed by those declarations.
    /// </summary>
    public event SetHandleInputDelegate OnSetHandleInput;
    public event UpdateMoveAndSkillDelegate OnUpdateMoveAndSkill;
    public event GetMoveDirDelegate OnGetMoveDir;

    public event GetIssureSkillSlotIDDelegate OnGetIssureSkillSlotID;

    public event RegistSkillDelegate OnRegistSkill;
    public event SetSkillEnableByMpDelegate OnSetSkillEnableByMp;
    public event SetOtherSkillActiveDelegate OnSetOtherSkillActive;
    public event HiddenGuadeSkillButtonsDelegate OnHiddenGuadeSkillButtons;
    public event RegistGiftBagDelegete OnRegistGiftBag;
    /// <summary>
    /// This is a plain field inside a block of events, so any caller may invoke it or overwrite its
    /// handler. The GameObject it passes is shared by reference, not cloned.
    /// </summary>
    public System.Action<UnityEngine.GameObject> OnAddSuperWingModle;
    /// <summary>
    /// Also a field rather than an event; handlers receive the SuperWingData array itself, so edits
    /// made to it reach the sender.
    /// </summary>
    public System.Action<SuperWingData[]> OnHandleUpdateWingBagList;

    public event ToggleCDDelegate OnToggleCD;

    public event SetMiniMapDelegate OnSetMiniMap;


    public event AddMiniMapMonsterDelegate OnAddMiniMapMonster;
    public event RemoveMiniMapMonsterDelegate OnRemoveMiniMapMonster;

    public event RefreshMailStateDelegate OnRefreshMailState;

    public event SetTeamPlayerDelegate OnSetTeamPlayer;
    public event RefreshTeamPlayerHPOrMPDelegate OnRefreshTeamPlayerHPOrMP;
    public event ActiveNPCDialogBtnDelegate OnActiveNPCDialogBtn;
    public event GetDialogBtnIsShowDelegate OnGetDialogBtnIsShow;
    public event ShowNPCButtonBtnDelegate OnShowNPCButtonBtn;
    public event ShowMissionHUDDelegate OnShowMissionHUD;
    public event RefreshExFillAmountDelegate OnRefreshEXFillAmount;
    public event ActiveEXButtonDelegate OnActiveEXButton;
    public event RefreshServerForceDelegate OnRefreshServerForce;
    public event ToggleExtraSkillTipsDelegate OnToggleExtraSkillTips;

    public event SetSkillCanUsedByDeBuffDelegate OnSetSkillCanUsedByDeBuff;
    //主城玩家提示
    public event InitManorFightHUDDelegate OnInitManorFightHUD;
    public event RefreshManorFightScoreDelegate OnRefreshManorFightScore;
    public event SetManorPlayerDeadDelegate OnSetManorPlayerDead;
    public event RefreshManorPlayerBloodSliderDelegate OnRefreshManorPlayerBloodSlider;
    /// <summary>
    /// Takes no arguments, so a handler learns only that a change happened and must read the
    /// current state itself.
    /// </summary>
    public event Action OnWingOpenTimeChangeDelegate;
    public event SetShowOrHidePlayersDelegate OnSetShowOrHidePlayers;
    public event AddManorPlayerHUDDelegate OnAddManorPlayerHUD;
    public event DeleteManorPlayerHUDDelegate OnDeleteManorPlayerHUD;

    public event ShowNGUIJoystickDelegate OnShowNGUIJoystick;
    #endregion

    #region Player Informations

    /// <summary>
    /// Player-information events; each is a separate invocation list, so refreshing one value does
    /// not notify subscribers of another.
    /// </summary>
    public event RefreshHeroInfoDelegate OnRefreshHeroInfo;
    public event RefreshActionPointDelegate OnRefreshActionPoint;
    public event RefreshVIPInfoDelegate OnRefreshVIPInfo;
    public event RefreshCoinDelegate OnRefreshCoin;
    public event RefreshRedCrystalDelegate OnRefreshRedCrystal;
    public event RefreshBlueCrystalDelegate OnRefreshBlueCrystal;
    public event RefreshFightForceDelegate OnRefreshFightForce;
    public event RefreshBattleHpDelegate OnRefreshBattleHp;
    public event RefreshBattleHpAlphaDelegate OnRefreshBattleHpAlpha;
    public event RefreshBattleMpDelegate OnRefreshBattelMp;
    public event SetBattleHitDelegate OnSetBattleHit;
    public event SetSacredRuinsHitDelegate OnSetSacredRuinsHit;
    public event RefreshBuffDropDelegate OnRefreshBuffDrop;
    public event RefreshExpDelegate OnRefreshExp;
    public event ShowExpDelegate OnShowExp;
    public event RefreshRebornCoinDelegate OnRefreshRebornCoin;
    public event RefreshPVPMedalHandler OnRefreshPVPMedal;

    public event RefreshSacredSealHandler OnRefreshSacredSeal;
    public event RefreshDustDelegate OnRefreshDust;

    #endregion

    #region Main HUD Events

    public event ClickCommonBtnDelegate OnClickCommonBtn;
    public event NoticeActionPointTimeDelegate OnNoticeActionPoint;	//当前副本结束时检查体力值,副本开始前检查
    public event LockMainButtonControllersDelegate OnLockMainButtonControllers;
    public event SetAutoBtnStateDelegate OnSetAutoBtnState;
    public event RefreshHornCountDelegate OnRefreshHornCount;
    /// <summary>
    /// A public Action field among events. Any code may fire it directly, and assigning to it
    /// replaces all existing handlers.
    /// </summary>
    public Action OnUpdateSkillNewbieUI;
    public event BetterGemToEmbedHandler OnBetterGemToEmbed;
    public event ClearHpCountDownLabelDelegate OnClearHpCountDownLabel;
    public event RefreshLevelStarCounterDelegate OnRefreshLevelStarCounter;
    public event StopLevelStarCounterDelegate OnStopLevelStarCounter;
    public event ActiveLevelStarCounterDelegate OnActiveLevelStarCounter;
    public event RefreshBattlePetHeadInfoDelegate OnRefreshBattlePetHeadInfo;
    public event SetBattlePetHeadInfoStateDelegate OnSetBattlePetHeadInfoState;
    public event ActiveAutoBattleBtnDelegate OnActiveBattleBtn;

    #endregion

    #region Bag UI Envets

    /// <summary>
    /// Bag UI events; only handlers added with += on the shared instance receive them.
    /// </summary>
    public event HandleCloseUIWhenGotoCleanBagDelegate OnHandleCloseUIWhenGotoCleanBag;
    public event RefreshHeroLightInfoDelegate OnRefreshHeroLightInfo;
    public event SetBagUITypeDelegate OnSetBagUIType;
    public event SetBagSizeDelegate OnSetBagSize;
    public event InitNormalBagItemsDelegate OnInitNormalBagItems;
    public event InitGemBagItemsDelegate OnInitGemBagItems;
    public event InitMissionBagItemsDelagate OnInitMissionBagItems;
    public event InitEquipmentsToSlotDelegate OnInitEquipmentsToSlot;
    public event AddNormalBagCellDelegate OnAddNormalBagCell;
    public event AddItemToBagDelegate OnAddItemToBag;
    public event RefreshEquipmentToSlotDelegate OnRefreshEquipmentToSlot;
    public event RefreshRoleAttributeInfoDelegate OnRefreshRoleAttributeInfo;
    public event SetPlayerJobIDAndLevelDelegate OnSetPlayerJobIDAndLevel;
    public event RefreshAddBagCellCostDelegate OnRefreshAddBagCellCost;

    public event RefreshDecomposeCountDelegate OnRefreshDecomposeCount;
    public event RefreshGemCompositeSuccessDelegate OnRefreshGemCompositeSuccess;
    public event NotifyBagItemRemovedHandler OnNotifyBagItemRemoved;
    public event ShowTidyPackTipDelegate OnShowTidyPackTip;
    public event InitPetChipBagItemsDelegate OnInitPetChipBagItems;
    public event DecomposedCallbackDelegate OnDecomposedCallback;
    #endregion

    #region Level Map UI Events
    /// <summary>
    /// Level-map events; handlers run synchronously, so a slow handler delays whoever raises the
    /// event.
    /// </summary>
    public event CreateBigWorldDelegate OnCreateBigWorld;
    public event InitLevelMapDelegate OnInitLevelMap;
    public event OpenLevelMapDelegate OnOpenLevelMap;
    public event RefreshLevelMapStarDelegate OnRefreshLevelMapStar;
    public event RefreshWipeOutDatasDelegate OnRefreshWipeOutDatas;
    public event RefreshBloodWipeOutDatasDelegate OnRefreshBloodWipeOutDatas;
    public event MarkMissionLevelMapDelegate OnMarkMissionLevelmap;
    public event RefreshBigWorldStarAwardsDelegate OnRefreshBigWorldStarAwards;
    public event OpenLastBigWorldDelegate OnOpenLastBigWorld;
    public event RefreshLevelDialogDelegate OnRefreshLevelDialog;
    public event RefreshBigWorldUnderInfoDelegate OnRefreshBigWorldUnderInfo;
    public event PlayBigWorldMapOpenAnimDelegate OnPlayBigWorldmapOpenAnim;
    public event InitBigWorldMapOpenAnimPosDelegate OnInitBigWorldMapOpenAnimPos;
    public event RefreshWorldMapDialogRaidDataDelegate OnRefreshWorldMapDialogRaidData;

    #endregion

    #region Chiha Pass UI

    /// <summary>
    /// Result-screen events; each one has its own delegate type, declared elsewhere.
    /// </summary>
    public event SetLevelClearingDatasDelegate OnSetLevelClearingDatas;
    public event SetBossWinDatasDelegate OnSetBossWinDatas;
    public event SetQualifyWinDatasDelegate OnSetQualifyWinDatas;
    public event SetPetWinDatasDelegate OnSetPetWinDatas;
    public event SetPVPWinNoAwardDelegate OnSetPVPWinNoAward;
    public event Set1v1WinDelegate OnSet1v1Win;
    public event SetLocalPvpFightEndDelegate OnSetLocalPvpFightEnd;
    #endregion

    #region StrengthenSystem UI Events

    public event InitStrengthenSystemEquipmentsDelegate OnInitStrengthenSystemEquipments;
    public event RefreshStrengthenDatasDelegate OnRefreshStrengthenDatas;
    public event RefreshStrengfinishDelegate OnRefreshStrengfinish;
    public event RefreshReforgDatasDelegate OnRefreshReforgDatas;
    public event RefreshReforgEndDatasDelegate OnRefreshReforgEndDatas;
    public event RefreshInlayPurcherCountDelegate OnRefreshInlayPurcherCount;
    public event RefreshInalyGemslotsViewInfoDelegate OnRefreshInalyGemslotsViewInfo;
    public event RefreshAndOpenInlayGemBagDelegate OnRefreshAndOpenInlayGemBag;
    public event SetNullStrengthenMenuDelegate OnSetNullStrengthenMenu;
    public event RefreshStrenghtenProtectCostValueDelegate OnRefreshStrenghthenProtectCostValue;
    public event SetStrenghthenProtectToggleValueDelegate OnSetStrenghthenProtectToggleValue;
    #endregion

    #region skill
    public event InitSkillInfoDelegate OnInitSkillInfo;
    public event NextLevelSKillInfoDelegate OnNextLevelSkillInfo;
    public event PlayerSKillPointDelegate OnPlayerSKillPoint;
    public event RefreshSkillDelegate OnRefreshSkill;
    public event RefreshNextSkillDelegate OnRefreshNextSkill;
    public event RefreshPlayerSKillPointDelegate OnRefreshPlayerSkillPoint;
    public event ClearPointDelegate OnClearPoint;

    public event AdvancedSkillDelegate OnAdvancedSkill;

    ///技能装载
    public event EquipSkillRstDelegate OnEquipSkillRst;
    ///技能升级显示红点
    public event ShowUpdateArrowHandler OnShowUpdateArrow;

    public event ExchangeSkillDelegate OnExchangeSkill;
    public event UnloadSkillDelegate OnUnloadSkill;
    public event ShowTipMsgDelegate OnShowTipMsg;
    public event UnlockSkillRstDelegate OnUnlockSkillRst;
    public event SkillUpdateRstDelegate OnSkillUpdateRst;
    public event ActiveSkillPageRstDelegate OnActiveSkillPageRst;
    /// <summary>
    /// Field taking an E_JOB_TYPE; callers can invoke it directly without going through a raiser.
    /// </summary>
    public System.Action<E_JOB_TYPE> OnSkillNewbieUIinit;
    #endregion skill

    #region Battle UI Events
    /// <summary>
    /// Battle UI events; subscribers that outlive a battle stay attached until they remove
    /// themselves.
    /// </summary>
    public event AddBattleHUDDelegate OnAddBattleHUD;
    public event DeleteBattleHUDDelegate OnDeleteBattleHUD;
    public event RefreshHUDHPSliderDelegate OnRefreshHUDHPSlider;
    public event ShowBattleHUDHintDelegate OnShowBattleHUDHint;
    public event ShowAllBattleHUDDelegate OnShowAllBattleHUD;
    public event AddComoboDelegate OnAddComobo;
    public event ResetComoboDelegate OnResetComobo;
    public event RefreshMiddleHPDelegate OnRefreshMiddleHp;
    ///狂暴值激活
    public event PlayEXFVXAnimaionDelegate OnPlayEXFVXAnimation;
    public event ActiveQualifyBtnDelegate OnActiveQualifyBtn;
    public event HpWarnningDelgate OnHpWarnning;
    public event ActiveHPButtonDelegate OnActiveHPButton;
    public event SetHPCostDelegate OnSetHPCost;
    public event ClearCDDelegate OnClearCD;
    public event AddDropHintDelegate OnAddDropHint;
    public event RemoveDropHintDelegate OnRemoveDropHint;
    public event AddChatBubbeDelegate OnAddChatBubbe;
    public event RemoveChatBubbeDelegate OnRemoveChatBubbe;
    public event RefreshCurTowerlayerDelegate OnRefreshCurTowerlayer;
    public event MonsterNearInfoDelegate OnMonsterNearInfo;
    public event SetPlayerLowMpDelegate OnSetPlayerLowMpDelegate;
    public event SetPlayerCureDelegate OnSetPlayerCure;
    public event RefreshBattleRankDelegate OnRefreshBattleRank;
    /// <summary>
    /// Declared like its neighbours; the lowercase name still refers to an ordinary event with its
    /// own handler list.
    /// </summary>
    public event RefreshBattlePlayerRankDelegate onRefreshBattlePlayerRank;
    #endregion

    #region Battle Timer Events

    /// <summary>
    /// Timer events; none carries state of its own, and any timing values travel only as arguments.
    /// </summary>
    public event ShowLevelTimerDelegate OnShowLevelTimer;
    public event ShowSacredRuinsLeftTimeDelegate OnShowSacredRuinsLeftTime;
    public event PasueLevelTimerDelegate OnPasueLevelTimer;
    public event ShowAbyssTimerNoCountDelegate OnShowAbyssTimerNoCount;
    public event ShowWorldBossTimerDelegate OnShowWorldBossTimer;
    public event ShowWorldBossCountDownDelegate OnShowWorldBossCountDown;
    public event WorldBossHUDPopDelegate OnWorldBossHUDPop;
    public event ShowVictoryCountDownDelegate OnShowVictoryCountDown;
    public event ShowBattleRoleDBDelegate OnShowBattleRoleDB;

    public event StartHeadTimeCountDownDelegate OnStartHeadTimeCountDown;

    #endregion

    #region Quartz Events

    /// <summary>
    /// Quartz events; like the others, they are fired only from inside the class.
    /// </summary>
    public event CastQuartzDelegate OnCastQuartz;

    public event CloseAllQuartzDelegate OnCloseAllQuartz;
    public event StopCastQuartzDelegate OnStopCastQuartz;
    public event ShowAndHideSimpleBattleHUDDelegate OnShowAndHideSimpleBattleHUD;

    #endregion

    #region Mail Events

    /// <summary>
    /// Mail events; an event raised while nothing is subscribed reaches no handler and is not
    /// stored for later.
    /// </summary>
    public event RefreshMailDatasDelegate OnRefreshMailDatas;
    public event ReadMailDelegate OnReadMail;
    public event DeleteMailDelegate OnDeleteMail;
    public event OpenMailDelegate OnOpenMail;

    #endregion

    #region Tower
    /// <summary>
    /// Tower events; each delegate type fixes what data its handlers receive.
    /// </summary>
    public event RefreshTowerDatasDelegate OnRefreshTowerDatas;
    public event RefreshTowerOwnDataPVEDelegate OnRefreshTowerOwnPVEData;
    public event RefreshTowerOwnDataPVPDelegate OnRefreshTowerOvenPVPData;
    public event RefreshTowerEnergyPointDelegate OnRefreshTowerEnergyPoint;
    public event InitTowerLayersDelegate OnInitTowerLayers;
    public event RefreshTowerVIPBtnsDelegate OnRefreshTowerVIPBtns;
    public event RefreshTowerStartInfoDelegate OnRefreshTowerStartInfo;
    public event BuyTowerBuffFeedBackDelegate OnBuyTowerBuffFeedBack;
    public event RefreshTowerEndInfoDelegate OnRefreshTowerEndInfo;
    #endregion

    /// <summary>
    /// These three events sit outside any region but behave like the other events.
    /// </summary>
    public event GetOtherShopInfoesDelegate OnGethOtherShopInfoes;
    public event GetPlayerShopDetailInfoDelegate OnGetPlayerShopDetailInfo;
    public event GetShopListDetailInfoDelegate OnGetShopListDetailInfo;

    #region Fairy
    /// <summary>
    /// Events grouped under this region; adding the same handler twice makes it run twice per
    /// raise.
    /// </summary>
    public event InitAbyssLevelDataDelegate OnInitAbyssLevelData;
    public event InitAbyssRefreshCountDelegate OnInitAbyssRefreshCount;
    public event AbyssRefreshRstDelegate OnAbyssRefreshRst;
    public event AbyssGetRewardRstDelegate OnAbyssGetRewardRst;
    public event RefreshAbyssClearDataDelegate OnRefreshAbyssClearData;

    public event MayaInitBodyDataDelegate OnMayaInitBodyData;
    public event MayaRefreshBodyDataDelegate OnMayaRefreshBodyData;
    public event MayaUpdateQualityRstDelegate OnMayaUpdateQualityRst;
    public event MayaUpdateAttRstDelegate OnMayaAttributeModifyRst;
    public event MayaSaveDataRstDelegate OnMayaSaveDataRst;
    public event RefreshMayaAttrValueDelegate OnRefreshMayaAttrValue;
    public event RefreshKnowledgeDelegate OnRefreshKnowledge;
    #endregion

    #region setting
    /// <summary>
    /// Settings events; subscribers receive each toggle change synchronously.
    /// </summary>
    public event CreateNameFeedBackDelegate OnCreateNameFeedBack;
    public event SoundToggleDelegate OnSoundToggleDelegate;
    public event MusicToggleDelegate OnMusicToggleDelegate;
    public event VoiceToggleDelegate OnVoiceToggleDelegate;
    public event ArtQualityToggleDelegate OnArtQualityToggleDelegate;
    public event ShowPlayerToggleDelegate OnShowPlayerToggleDelegate;
    /// <summary>
    /// A bool is the only payload, so a handler sees the new setting value and not the one it
    /// replaced.
    /// </summary>
    public event Action<bool> OnUIAnimationToggleDelegate; 
    #endregion

    #region UI tips
    /// <summary>
    /// Tip and buff events; removing a handler with -= removes only its last added occurrence.
    /// </summary>
    public event AddBuffDelegate OnAddBuff;
    public event RemoveBuffDelegate OnRemoveBuff;
    public event RemoveAllBuffDelegate OnRemoveAllBuff;
    public event AddBossBuffDelegate OnAddBossBuff;
    public event RemoveBossBuffDelegate OnRemoveBossBuff;
    public event RemoveAllBossBuffDelegate OnRemoveAllBossBuff;
    public event newMailTipDelegate OnNewMailTip;
    public event skillPointTipDelegate OnSkillPointTip;
    public event rankTipDelegate OnRankTip;
    public event unionShopTipDelegate OnUnionShopTip;
    public event UnionApplyRedTipDelegate OnUnionApplyRedTip;
    public event worldBossTipDelegate OnWorldBossTip;
    public event BroadcastWorldBossStatusDelegate OnBroadcastWorldBossStatus;
    public event towerRewardTipDelegate OnTowerRewardTip;
    /// <summary>
    /// This event and the one two lines below share the type Action&lt;NotificationManager.EType,
    /// bool&gt;, so one handler method can be attached to both.
    /// </summary>
    public event System.Action<NotificationManager.EType, bool> OnAbyssTipDelegate;
    public event RoutineMissionTipDelegate OnRoutineMissionTip;
    public event System.Action<NotificationManager.EType, bool> OnActivityRedTipDelegate;
    public event SetRedPointTipDelegate OnSetRedPointTip;
    public event BagMoveItemResultCallbackDelegate OnBagMoveItemResultCallback;
    public event RefreshEquipTempleNotificationDelegate OnRefreshEquipTepmpleNotification;
    public event PrivateChatTipDelegate OnPrivateChateTip;
    public event Action<bool> OnInviteFriendTipDelegate;
    public event RefreshUnionBossKillFastestDelegate OnRefreshUnionBossKillFastest;
    public event System.Action<bool> OnVipTipVisibleDelegate;
    /// <summary>
    /// Handlers receive a bool and then a float, in that order.
    /// </summary>
    public event System.Action<bool,float> OnEquipCastByPropVsbDelegate; 
    #endregion

    #region RankUI 相关
    /// <summary>
    /// This field and the next are plain delegates, so assigning to them replaces any handler set
    /// earlier.
    /// </summary>
    public System.Action<string, int> OnDevilSquareForMainUIDataDelegate;
    public System.Action<int> OnDevilSquareAddChallengeTime;
    /// <summary>
    /// The list is passed by reference, so a handler that sorts or edits it changes what the sender
    /// and later handlers see.
    /// </summary>
    public event Action<System.Collections.Generic.List<FightingRankListItem>> OnRefreshFightingRanksDelegate;
    public event OnRefreshPlayerEquipDelegatePlus OnRefreshPlayerEquipDelegate;
    /// <summary>
    /// Both artifact arguments reach handlers as the sender's own objects.
    /// </summary>
    public event Action<RemotePlayerArtifactData, RemotePlayerArtifactSignetList> OnRefreshArtifactDelegate;
    public event Action<ForceRankManager.EType> OnRankToggleRefreshDelegate;
    public event Action<System.Collections.Generic.List<LevelRankListItem>> OnRefreshLevelRankDelegate;
    public event Action<System.Collections.Generic.List<UnionRankListItem>> OnRefreshUnionRankDelegate;
    /// <summary>
    /// Handlers receive an int followed by a list of NewRankListItemStruct. The list itself is
    /// shared, although its elements may be copied when read if the item type is a struct.
    /// </summary>
    public event Action<int, System.Collections.Generic.List<NewRankListItemStruct>> OnRefreshNewRankDelegate;
    public event Action<int, ForceRankManager.EType> OnShowSelfInfoDelegate;
    public event Action<int> OnShowSelfUnionDelegate; 
    #endregion

    #region Daily Mission UI
    public event DailyMissionTipDelegate OnDailyMissionTip;
    /// <summary>
    /// Each daily-mission event below passes its list by reference, not as a copy.
    /// </summary>
    public event Action<List<ReachLevelConfig>> OnSetReachLevelInfoDelegate;
    public event Action<List<DailyMissionActionPoint>> OnSetDailyMissionActionPointDelegate;
    public event Action<EDailyMsToggle, int> OnSetDailyMissionInnerTipsDelegate;
    public event Action<List<ReachFightNumConfig>> OnDailyMissionReachFightNumDelegate;
    /// <summary>
    /// Handlers get a list of tower configs and a uint alongside it.
    /// </summary>
    public event Action<List<ReachTowerConfig>,uint> OnDailyMissionReachTowerDelegate;
    public event Action<bool> OnGemMosaicTipDelegate;

    #endregion  

    #region 成就系统UI

    /// <summary>
    /// Single bool payload, like the tip events above.
    /// </summary>
    public event Action<bool> OnAchievementTipDelegate;

    #endregion

    #region  恶魔广场武器
    /// <summary>
    /// Handlers receive one float and nothing else.
    /// </summary>
    public event Action<float> OnSetQTELeftTimeDelegate;
    #endregion

    /// <summary>
    /// Handlers receive four arguments in order: a uint, a string, and two ints.
    /// </summary>
    public event Action<uint, string, int, int> OnActionPointUIInitDelegate;
    public event Action<int, int> OnActionPointUIRecoverDelegate;
    /// <summary>
    /// Passes a SignDailySys object together with a shared list of SignSysConfig.
    /// </summary>
    public event Action<SignDailySys, List<SignSysConfig>> OnSetSignUIInfoDelegate;
    public event Action<bool> OnSignSysTipDelegate;
    #region 翅膀system临时处理用
    /// <summary>
    /// Handlers receive a string, a string array and a float array; both arrays are shared with the
    /// sender.
    /// </summary>
    public event Action<string, string[], float[]> OnWingPreviewPropertyDelegate;
    /// <summary>
    /// Takes a single double, so a handler gets the value with no other context.
    /// </summary>
    public event Action<double> OnWingPreviewCooldownDelegate;
    #endregion

    #region 宠物系统相关
    /// <summary>
    /// All six events in this region are Action&lt;bool&gt;, so any handler that takes one bool can
    /// be attached to any of them.
    /// </summary>
    public event Action<bool> OnTotalTipDelegate;
    public event Action<bool> OnPetTotalTipDelegate;
    public event Action<bool> OnPetPieceTipDelegate;
    public event Action<bool> OnPetSkillTipDelegate;
    public event Action<bool> OnPetUpgradeTipDelegate;
    public event Action<bool> OnPetCanActiveTipOrEvolution;
    #endregion


    #region pvp roomUI
    /// <summary>
    /// PVP room events; each has its own handler list on the shared instance.
    /// </summary>
    public event RefreshPVPPrizesDelegate OnRefreshPVPPrizes;
    /// <summary>
    /// The PvpRankInfoEle array is handed over by reference.
    /// </summary>
    public event Action<PvpRankInfoEle[]> OnRefreshPVPRanksDelegate;
    public event RefreshPVPClearingTimeDelegate OnRefreshPVPClearingTime;
    public event RefreshPVPArenaInfoDelegate OnRefreshPVPArenaInfo;
    public event RefreshPVPStartMatchDelegate OnRefreshPVPStartMatch;
    public event RefreshPVPCancelMatchDelegate OnRefreshPVPCancelRivalMatch;
    public event RefreshPVPMatchEndDelegate OnRefreshPVPMatchEnd;
    public event LocalPvpMatchEndDelegate OnLocalPvpMatchEnd;
    public event RefreshPVPRivalHeroInfoDelegate OnRefreshPVPRivalHeroInfo;
    public event RefreshLocalPvpRivalHeroInfoDelegate OnRefreshLocalPvpRivalHeroInfo;
    public event RefreshLocalPvpSelfInfoDelegate OnRefreshLocalPvpSelfInfo;
    public event ShowLocalPvpRankDataDelegate OnShowLocalPvpRankData;
    public event SetLocalPvpRankEquipInfoDelegate OnSetLocalPvpRankEquipInfo;
    public event PlayPvpuiFvxDelegate OnPlayPvpuiFvx;
    #endregion

    #region 超神坐骑系统
    /// <summary>
    /// The region ends with three more events that follow the same subscribe-only rule as the rest.
    /// </summary>
    public event RefreshAchievementListDelegate OnRefreshAchievementList;
    public event RefreshAchievementitemDelegate OnRefreshAchievementitem;
    public event NoticeACPopupDelegate OnNoticeACPopup;
    #endregion 
}

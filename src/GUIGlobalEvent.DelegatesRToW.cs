/*
 * Declares a set of delegate types nested in the partial class GUIGlobalEvent. Each one fixes the
 * argument list a UI handler receives for a screen or HUD element, such as login, loading masks,
 * chat, battle HUD, union, shop, wings, daily tasks or the world boss. No fields, events or calls
 * appear here, so these types only set the shape of a call. A method is assigned to one only if
 * its parameters match in order and type. Every signature returns void, so data flows from caller
 * to handler, and the signatures that take an Action or callback parameter give the handler a way
 * to call back.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGlobalEvent
{
	/// <summary>
	/// String is the type that the string keyword names, so a method declared with (string, string)
	/// parameters can be assigned to this delegate.
	/// </summary>
	public delegate void ShowRegisterUIDelegate(String name, String password);
    /// <summary>
    /// One signature serves both showing and hiding, so the handler must branch on show.
    /// currentNumber and count arrive as two separate ints, for example 3 and 10, and nothing here
    /// rules out a count of 0 if the handler divides by it.
    /// </summary>
    public delegate void showMapLoadingMaskDelegate(int BigMapID, bool show, int currentNumber, int count);
    /// <summary>
    /// Has the same shape as the map mask above but is keyed by index. The two delegate types are
    /// distinct, so an instance of one cannot be converted to the other even though the parameter
    /// lists match.
    /// </summary>
    public delegate void showTeamMatchLoadingMaskDelegate(int index, bool show, int currentNumber, int count);
    /** 显示体验区 */
    public delegate void ShowExpDelegate(bool visible);
    /// <summary>
    /// This signature and the next one are identical, but they are separate types, so an instance
    /// of one cannot be assigned where the other is expected.
    /// </summary>
    public delegate void ShowChatDataDelegate(ChatData data);
    public delegate void ShowChatDataToTeamMatchDelegate(ChatData data);
    /**游戏其他提示*/
    public delegate void ShowTipMsgDelegate(string msg);
    /// <summary>
    /// Carries no arguments, so a handler that needs to know which loading view closed must track
    /// that itself.
    /// </summary>
    public delegate void UILoadingHideCallbackHandler();
    /** 发送新建角色和转职角色设置的数据 */
    public delegate void SetInputDataDelegate(string name, string password, string url);
    /**BossWin面板*/
    public delegate void SetBossWinDatasDelegate(int rank, int dpsReward, int dpsExpReward, int rankReward, int comtributionReward, UIItem award, int lastHitReward, UIItem answerReward);
	public delegate void UpdateMoveAndSkillDelegate();
	//GUIGlobalEvent强化保护开关状态 
	public delegate void SetStrenghthenProtectToggleValueDelegate(bool protect);
	public delegate void SetStarToAstrologyZoneDelegate(int index, AstrologyData.Region region, AstrologyData data, bool isDec);
	// 冥界战场
	public delegate void SetDevilSquareWinAwardDelegate(int WN, LevelClearingAward[] awards);

	// 连击回调
	public delegate void ResetComoboDelegate();
	/**技能升级*/
	public delegate void SkillUpdateRstDelegate(bool result);
	/**Boss结束显示答题正确率*/
	public delegate void RefreshWorldBossCorrectQuestionCountDelegate(int quetionCount);
	/**Boss题目和倒计时显示*/
	public delegate void ShowQuesWorldBossDelegate(Question question, uint time);
	/**答题的时候关闭技能图标*/
	public delegate void SetOtherSkillActiveDelegate(bool active);
	//设置显示信息
	public delegate void SetBattleHitDelegate(string msg);

	/**远古试炼*/
	//设置显示信息
	public delegate void SetSacredRuinsHitDelegate(string msg, string bg, string voice);
	/// <summary>
	/// The target is identified by Transform reference. After Unity destroys the object, that
	/// Transform compares equal to null under Unity's overloaded equality, so a stored reference
	/// can look null later.
	/// </summary>
	public delegate void ShowAndHideSimpleBattleHUDDelegate(Transform targetID, bool show, bool bIsSneakShow);
	public delegate void ShowPlayerToggleDelegate(bool on);
	public delegate void SetPlayerJobIDAndLevelDelegate(int jobID, int level);
	/// <summary>
	/// The signature places no range on inputX and inputY, so any bounding or dead-zone logic
	/// belongs to the handler.
	/// </summary>
	public delegate void SimulateCursorMoveDelegate(float inputX, float inputY);

    //确认激活码
	public delegate void VerifyActiveCodeRst(int errorCode);
	/// <summary>
	/// seconds is a uint, so it cannot be negative. A countdown passed here stops at 0 rather than
	/// going below it.
	/// </summary>
	public delegate void ShowAbyssTimerNoCountDelegate(uint seconds);
	public delegate void ShowVictoryCountDownDelegate(uint seconds);
	/// <summary>
	/// Unlike the uint timers around it, this one takes int seconds, so a value such as -1 can
	/// reach the handler and must be handled there.
	/// </summary>
	public delegate void ShowWorldBossTimerDelegate(int bossPreparingSeconds, int leftEndSeconds);
	/// <summary>
	/// onFinish is an Action that may be null. The handler decides when to invoke it, and invoking
	/// a null Action throws NullReferenceException.
	/// </summary>
	public delegate void ShowLevelTimerDelegate(uint seconds, ELevelType levelType, Action onFinish);
	public delegate void StopLevelStarCounterDelegate();
    /// <summary>
    /// IsMaxLv travels separately from nowLv and nextLv, so the handler receives the max-level
    /// state directly and does not derive it from the two levels.
    /// </summary>
    public delegate void RefreshVipBasicInfoDelegate(uint nowRecharge, uint maxRecharge, string des, bool IsMaxLv,uint nowLv,uint nextLv);
	public delegate void RefreshVIPInfoDelegate(uint vipLevel);
	
    public delegate void showBloodCastleLevelstateDelegate(string msg, bool isover);
	
	/**刷新速度扫荡界面信息*/
	public delegate void SpeedySweepRefreshDataDelegate(LevelMap levelMap);

/// <summary>
/// Written at column zero but still inside the class braces, so it is nested like the rest. Outside
/// code names it GUIGlobalEvent.setGoldenHallThunderInfoRstDelegate.
/// </summary>
public delegate void setGoldenHallThunderInfoRstDelegate(uint canUseThunderTimes, GoldenHallThunderDmgInfo[] thunderDmgInfo);

	public delegate void ShowGoldenGuardMonsterNameDelegate(Monster monster);

	public delegate void RegistGiftBagDelegete(int giftType);

	/// <summary>
	/// The union refresh signatures pass arrays. An empty array and a null reference are both
	/// possible and look the same to the signature, so each handler decides how to treat them.
	/// </summary>
	public delegate void RefreshUnionBossRankDataDelegate(UnionBossRankData[] datas);
	public delegate void RefreshUnionBotResDelegate(int unionMoney, int contribution);
	public delegate void RefreshUnionCreateNeedInfoDelegate(int mLevel, int mVIP, int mCrystal);
	public delegate void RefreshUnionDonateCFGInfoDelegate(int pos, int unionMoneyAdd, int contributonAdd, int cost, int costType);
	public delegate void RefreshUnionDonateResInfoDelegate(int unionMoney, int curCount, int maxCount, int myContribution);
	public delegate void RefreshUnionFightQuickEnterDelegate(int leftTime);
	public delegate void RefreshUnionFindDataDelegate(UnionInfoData data);
	public delegate void RefreshUnionFiredMemberListDelegate(UnionMemberData[] datas);
	public delegate void RefreshUnionJoinDatasDelegate(int curIndex, UnionInfoData[] data);
	/// <summary>
	/// manorID is an int here but a uint at the manor info and pick-award signatures, so passing
	/// one value between them needs an explicit cast.
	/// </summary>
	public delegate void RefreshUnionManorBidRankDelegate(int manorID, BidRankData[] datas);
	public delegate void RefreshUnionManorFightDetailDelegate(UnionManorFightDetail umfd);
	public delegate void RefreshUnionManorInfoDelegate(uint manorID, string manor, EMobileUnionManorState tiemState, bool hadBid, bool hasFight, string unionName, UIItem[] awards, int bidUnionCount);
	public delegate void RefreshUnionManorPlayerCountDelegate(int leftCount, int rightCount);
	public delegate void RefreshUnionMarkEliteMemberListDelegate(UnionMemberData[] datas);
	public delegate void RefreshUnionMemberVIPDelegate(UnionMemberData[] datas);
	public delegate void RefreshUnionSettingDelegate(int index);
	public delegate void RefreshUnionShopInfoDelegate(int myContribution, uint updateTime);
	public delegate void RefreshUnionShopItemDelegate(UnionItem item);
	public delegate void RefreshUnionTransferListDelegate(UnionMemberData[] datas);
	public delegate void RefreshWingBtnInfoDelegate(bool active);
	/// <summary>
	/// Names and values arrive as parallel arrays. Pairing them by index assumes the caller
	/// supplies matching lengths, and nothing in the signature enforces that.
	/// </summary>
	public delegate void RefreshWingPropertyDelegate(string[] property, float[] proValues, string[] nextproperty, float[] nextproValues);
	/// <summary>
	/// levelUp and bPlayVfx are independent flags, so any of their four combinations can arrive in
	/// one call.
	/// </summary>
	public delegate void RefreshWingUpgradeInfoDelegate(int failreturn, int bless, int upgradeMaxBless, int upgradeCost, int ownWingSoul, bool levelUp, bool bPlayVfx, float succesRate);
	/// <summary>
	/// List is a reference type, so the handler and the caller share the same list. Changes the
	/// caller makes to it after the call remain visible to anyone holding the reference.
	/// </summary>
	public delegate void RefreshWipeOutDatasDelegate(List<GCMobileCopySweepRst> rst, LevelMap info);
	public delegate void RefreshWorldMapDialogRaidDataDelegate(LevelMap info);
	/// <summary>
	/// Same slot type as the lock signature below, but the third value is a float cooldown here and
	/// an int unlock level there.
	/// </summary>
	public delegate void RegistSkillDelegate(MainBattleUI.E_SkillSlotID slotID, int skillID, float skillCD);
	public delegate void RegisterSkillLockDelegate(MainBattleUI.E_SkillSlotID slotID, int skillID, int unlockLevel);
	public delegate void RemoveAllBossBuffDelegate();
	public delegate void RemoveAllBuffDelegate();
	public delegate void RemoveBossBuffDelegate(int index);
	public delegate void RemoveBuffDelegate(int index);
	/// <summary>
	/// The chat bubble is keyed by a uint while the drop hint below uses a ulong. An ID above
	/// 4294967295 fits the second but would be truncated by a cast to the first.
	/// </summary>
	public delegate void RemoveChatBubbeDelegate(uint tartgetID);
	public delegate void RemoveDropHintDelegate(ulong targetID);
	public delegate void RemoveMiniMapMonsterDelegate(Transform monster);
	public delegate void RemoveMyUnionMemberDelegate(ulong uid, int memberCount, int maxCount);
	public delegate void RemoveUnionApplyMemberDelegate(ulong uid);
	public delegate void RoutineMissionTipDelegate(bool visible);
	public delegate void SacredRuinsBattleStatisticDelegate(int selfGroupResult, CrossBattleEndRewardItem[] winRewards, CrossBattleEndRewardItem[] loseRewards);
	/// <summary>
	/// num is a byte limited to 0–255 and is passed separately from players, so it need not equal
	/// players.Length.
	/// </summary>
	public delegate void SacredRuinsEndPlayerInfoNotiDelegate(byte num, CrossBattleEndPlayerInfo[] players);
	public delegate void SacredRuinsKillCountDelegate(int count);
	public delegate void SacredRuinsLeftTipsDelegate(byte showId);
	public delegate void SacredRuinsMatchPlayerEndDelegate(CopyTeamInfoChg InfoChg);
	public delegate void SacredRuinsMatchResultDelegate(bool IsShow);
	/// <summary>
	/// The ulong ID is the common key for the add, delete and update minimap signatures. Only
	/// update carries a rotation, and all three pass just two float coordinates.
	/// </summary>
	public delegate void SacredRuinsMinMapAddPointDelegate(ulong ID, MainBattleUI.E_MinMapPointType type, float x, float y);
	public delegate void SacredRuinsMinMapDeletePointDelegate(ulong ID);
	public delegate void SacredRuinsMinMapUpdateDelegate(ulong ID, float x, float y, Quaternion rot);
	public delegate void SacredRuinsOpenStatusDelegate(ECrossBattleStatusType type, uint seconds);
	public delegate void SacredRuinsShowScoreDelegate(uint blueScore, uint redScore);
	public delegate void SaleNotifyChangeInBagDelegate();
	public delegate void SelectEscortRstDelegate(uint escortid);
	public delegate void SelectServerDelegate(int severIndex);
	public delegate void SelectUnionGroupIDDelegate(int groupID);
	public delegate void Set1v1WinDelegate(int medal, int intergral, bool win);
	public delegate void SetAutoBtnStateDelegate(bool active, E_AutoBattle_Type curIsAuto);
	public delegate void SetBagSizeDelegate(BagUI.E_Tag bagType, int _column, int _maxCount);
	public delegate void SetBagUITypeDelegate(BagUI.E_type type);
	public delegate void SetBattlePetHeadInfoStateDelegate(bool bEnable);
	/// <summary>
	/// parm is typed as object, so the handler must cast it according to type. A value type passed
	/// here is boxed, and a wrong cast throws InvalidCastException.
	/// </summary>
	public delegate void SetBossFairlureInfoDelegate(LevelFailureUI.EType type, object parm);
	public delegate void SetBuffBuyBtnEnableDelegate(bool enable);
	public delegate void SetDailyMissionDelegate(uint missId, QualifyingGlobalRewardConfig data, EDailyMissionState state);
	/// <summary>
	/// The callback is an NGUI EventDelegate.Callback rather than a System Action, so a plain
	/// Action instance is not assignable to it without wrapping.
	/// </summary>
	public delegate void SetDailyTaskProgressDelegate(int curCount, int maxCount, EventDelegate.Callback callback);
	public delegate void SetDailyTaskRadomAwardDelegate(RandGridForDailyTaskConfig cfg, int count, Action action);
	public delegate void SetDailyTaskRemainCountDelegate(int curCount, int maxCount);
	public delegate void SetDailyTaskRewardBoxStateDelegate(int position, E_DailyTask_RewardBoxState state);
	public delegate void SetGetItemPopupTitleDelegate(string strTitle);
	public delegate void SetGoldStoreBasicDataDelegate(bool canbe, uint u1, uint u2, uint u3, uint u4);
	/// <summary>
	/// Eight uint values are passed by position only, so caller and handler must agree on their
	/// order.
	/// </summary>
	public delegate void SetGoldStoreLeftTimesDelegate(uint u1, uint u2, uint u3, uint u4, uint u5, uint u6, uint u7, uint u8);
	public delegate void SetGuardianBtnInfoDelegate(int type, string name, string effectIntro, int effectValue);
	public delegate void SetHPCostDelegate(int cost, bool isEnough);
	public delegate void SetHandleInputDelegate(bool handle);
	public delegate void SetLevelClearingDatasDelegate(LevelPVEClearingData pveClearingData);
	public delegate void SetLocalPvpFightEndDelegate(UIItem[] items, bool win);
	public delegate void SetLocalPvpRankEquipInfoDelegate(int idx, UIItem[] equipments, int guardianType, int wingType);
	public delegate void SetManorPlayerDeadDelegate(uint targetID, uint rebornLeftTime);
	public delegate void SetMatchTeamWaitTimeDelegate(int waitTime);
	public delegate void SetMayaRedPointTipReqDelegate();
	public delegate void SetMiniMapDelegate(int levelID, Transform player);
	public delegate void SetNextJoinUnionBtnActiveDelegate(bool active);
	public delegate void SetNextRewardTitleHandler(int rankMin, int rankMax);
	public delegate void SetNullStrengthenMenuDelegate();
	public delegate void SetOneVOneHeadInfoDelegate(E_ONEVONE_TYPE type, E_JOB_TYPE job, int level, string name, int force, ulong roleID);
	public delegate void SetOneVOneTimerDelegate(int leftTime);
	public delegate void SetPVPWinNoAwardDelegate();
	public delegate void SetPetWinDatasDelegate(E_DragonSoulType chipType, int chipCount, string indexSprite);
	public delegate void SetPlayerCureDelegate(int value);
	public delegate void SetPlayerLowMpDelegate(Camera gameCamera, Transform transform);
	public delegate void SetQualifyWinDatasDelegate(int coin, int honor);
	public delegate void SetRedPointTipDelegate(bool visible, CommonUI.EButtonType buttonType);
	public delegate void SetRoutineTaskProgress();
	public delegate void SetShowOrHidePlayersDelegate(bool show);
	public delegate void SetSkillCanUsedByDeBuffDelegate(MainBattleUI.E_SkillSlotID skillID, bool canUsed);
	public delegate void SetSkillEnableByMpDelegate(MainBattleUI.E_SkillSlotID slotID, bool enable);
	/// <summary>
	/// A single signature both sets and removes a team member. The delete flag chooses between the
	/// two, and UID identifies the entry.
	/// </summary>
	public delegate void SetTeamPlayerDelegate(int UID, string playerName, int level, string atlas, E_JOB_TYPE job, bool delete);
	public delegate void SetUnionBossListDelegate(UnionBossUI[] bosses, UnionMemberData.Union_Job myunionjob, bool isUnionBossOpen);
	public delegate void SetUnionBuffEffectDelegate(EBuffTypeInUnion type, float dur);
	public delegate void SetUnionTypeDelegate(bool hasUnion);
	public delegate void ShopBuyItemRstDelegate();
	/// <summary>
	/// slot and shopIdx are bytes and so range from 0 to 255, while bagType is an int with the full
	/// int range.
	/// </summary>
	public delegate void ShopItemOnOffRstDelegate(bool isOn, int bagType, byte slot, byte shopIdx, uint leftTime);
	public delegate void ShopItemRestartRstDelegate(byte itemIndex, uint leftTime);
	public delegate void ShowAllBattleHUDDelegate(bool show);
	public delegate void ShowAndHidePlayerBillboardDelegate(Transform targetID, bool show);
	public delegate void ShowBattleHUDHintDelegate(Transform targetID, string msg, EHintType hintType, EActorType attackerType);
	public delegate void ShowBattleRoleDBDelegate(Camera gameCamera, Transform target, EBattleRoleDB type);
	public delegate void ShowBuyLimitBtnInMainUIDelegate(bool bShow);
	public delegate void ShowCarnivalBtnInMainUIDelegate(bool bShow, CarnivalSetType type);
	public delegate void ShowLocalPvpRankDataDelegate(List<LocalPvpRankDataST> dataList);
	/// <summary>
	/// onMissionCallBack lets the handler report back to the caller. It may be null, as with the
	/// other Action parameters here.
	/// </summary>
	public delegate void ShowMissionHUDDelegate(UIMissionData data, Action onMissionCallBack);
	public delegate void ShowNGUIJoystickDelegate(bool show);
	public delegate void ShowNPCButtonBtnDelegate(bool show);
	public delegate void ShowSacredRuinsLeftTimeDelegate(uint seconds);
	public delegate void ShowSkipNewbieButtonDelegate(bool show);
	public delegate void ShowTidyPackTipDelegate(bool show);
	public delegate void ShowUpdateArrowHandler(SkillInfo skillInfo);
	public delegate void ShowWorldBossCountDownDelegate(int seconds);
	public delegate void SoundToggleDelegate(bool on);
	public delegate void StartEscortOrPlunderRstDelegate(bool isEscort);
	/// <summary>
	/// Passes both an int targetID and the target's Transform, so a handler can key its state by
	/// the number and place its display by the transform.
	/// </summary>
	public delegate void StartHeadTimeCountDownDelegate(Camera gameCamera, int targetID, Transform target, uint leftTime);
	public delegate void StopCastQuartzDelegate(int targetID);
	public delegate void SwitchNextPetDelegate(E_ONEVONE_TYPE type, int curIndex);
	public delegate void ToggleCDDelegate(int slotID);
	public delegate void ToggleExtraSkillTipsDelegate(int skillID);
	public delegate void UnLockDragonRstDelegate(DragonData data);
	public delegate void UnionApplyRedTipDelegate(bool visible);
	public delegate void UnionImpeachCallBackDelegate(bool succeed);
	public delegate void UnionManorFightCanPickAwardDelegate(bool canPick, uint manorID);
	public delegate void UnionManorFightCountDownTimerDelegate(uint leftTime, MainUI.E_QUICK_ENTER_TYPE type);
	public delegate void UnionReEnterFightWaitingDelegaet();
	public delegate void UnloadSkillDelegate(int pos);
	public delegate void UnlockSkillRstDelegate(SkillInfo skillInfo, bool result);
	public delegate void VoiceToggleDelegate(bool on);
	public delegate void WingAutoUpgradeDelegate(bool auto);
	/// <summary>
	/// percent is passed alongside curHP, so the handler receives the ratio directly instead of
	/// computing it from HP values it does not have.
	/// </summary>
	public delegate void WorldBossHUDPopDelegate(int change, int curHP, float percent, float frequency, int curPlayerNum);
	public delegate void WorldBossQuestionResultCallbackDelegate(bool isCorrect);
	public delegate void WroldBossFightTipMainUIDelegte(E_WorldBossBattle battleType, int leftTime);
	/// <summary>
	/// Starts with a lowercase letter but is still a delegate type, nested like the others.
	/// </summary>
	public delegate void mapPreloadCompleteDelegate();
	public delegate void newMailTipDelegate(bool visible);
	public delegate void rankTipDelegate(NotificationManager.EType type, bool rankVisible, bool rewardVisible);
	/// <summary>
	/// Vector3 is a struct, so pos is copied into the call, and changes the handler makes to it do
	/// not reach the caller.
	/// </summary>
	public delegate void showBoxRewardTipDelegate(bool show, int EboxIndex, Vector3 pos);
	public delegate void skillPointTipDelegate(int point);
	public delegate void towerRewardTipDelegate(NotificationManager.EType type, bool visible);
	public delegate void unionShopTipDelegate(bool visible);
	/// <summary>
	/// Has the same shape as the tower reward tip above. A NotificationManager.EType selects the
	/// notification, and one bool sets its visibility.
	/// </summary>
	public delegate void worldBossTipDelegate(NotificationManager.EType type, bool visible);
}

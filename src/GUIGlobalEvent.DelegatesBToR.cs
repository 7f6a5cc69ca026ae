/*
 * Declares delegate types nested in the partial GUIGlobalEvent class, each fixing the parameter
 * list and return type a method must match to be bound to it. There are no fields, state or logic
 * here, so no call order is imposed; the types are referred to as GUIGlobalEvent.Name. Most return
 * void, so several handlers can be combined into one multicast instance. The few returning bool,
 * int or Rect hand back only the last handler's result when combined. Each delegate is its own
 * type, so two with matching signatures still cannot be assigned to one another directly.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGlobalEvent
{
    public delegate void BagMoveItemResultCallbackDelegate(bool result);

    public delegate void BetterGemToEmbedHandler(int equipIdx, int gemIndex);

    /// <summary>
    /// The callback parameter is an EventDelegate.Callback rather than a System.Action, so a
    /// handler receives that library's delegate type. leftTime is uint, so this signature cannot
    /// carry a negative remaining time.
    /// </summary>
    public delegate void BloodLevelTimeCountDownMatchDelegate(uint leftTime, EventDelegate.Callback cantelbtncallback);

    public delegate void BloodTimePauseDelegate(bool pause);

    /// <summary>
    /// Both totals are int and arrive positionally, AllExp first. A caller that swaps the two
    /// arguments still compiles, so argument order must be kept by hand.
    /// </summary>
    public delegate void BloodupdateAddAcquaredExpDelegate(int AllExp, int LevelMonstersExpSum);

    public delegate void BloodyCastleCoffinHurtN01Delegate(BloodyCastleCoffinHurtInfo info);

    /// <summary>
    /// Vector3 is a struct, so each handler gets its own copy of pos. Changing it inside one
    /// handler affects neither the caller nor the next handler in the invocation list.
    /// </summary>
    public delegate void BloodyCastleMonsterDieDelegate(Vector3 pos);

    /// <summary>
    /// Eleven positional parameters: an int array, five ints, then five uint arrays. Nothing in the
    /// type ties the lengths of exps, golds, items, itemNums and flipCardIndices together, so a
    /// handler that walks them in step must check each Length itself. Arrays are passed as
    /// references, so an element written by one handler is seen by the caller and by later handlers
    /// in the same invocation.
    /// </summary>
    public delegate void BloodyCastleRewardDelegate(int[] monstercount, int exp, int gradeexp, int gradenum, int tuincount, int grades, uint[] exps, uint[] golds, uint[] items, uint[] itemNums, uint[] flipCardIndices);

    /// <summary>
    /// time is a ulong while status is a plain int, so the time value can never be negative but the
    /// status can.
    /// </summary>
    public delegate void BroadcastWorldBossStatusDelegate(uint bossID, int status, ulong time);

    public delegate void BuyLimitBtnOnClickDelegate();

    public delegate void BuyMonthCardSuccessDelegate();

    /// <summary>
    /// The first parameter is a value of the enum E_UI_TOWER_BTNTYPE, and the numeric id travels
    /// separately in buffID.
    /// </summary>
    public delegate void BuyTowerBuffFeedBackDelegate(E_UI_TOWER_BTNTYPE buff, int buffID);

    /// <summary>
    /// Two arrays of different element types, uint and ushort, that the signature does not force to
    /// the same length. Each ushort entry is limited to 0 to 65535.
    /// </summary>
    public delegate void CGOpenValueableBoxInfoResDelegate(uint[] nextClickTime, ushort[] todayOpenTimes);

    public delegate void CancelPetAutoTrainDelegate();

    public delegate void CancelSelectEscortRstDelegate();

    public delegate void CancelUIAutoAstrologyDelegate();

    /// <summary>
    /// The flag is paired with a CarnivalSetType, so one delegate type serves every set type and
    /// handlers tell them apart by the enum value.
    /// </summary>
    public delegate void CarnivalRedPointDelegate(bool bShow, CarnivalSetType type);

    /// <summary>
    /// Transform and Camera are Unity object references. If either object has been destroyed before
    /// the call, Unity's overloaded == reports it as equal to null even though the reference itself
    /// is not null.
    /// </summary>
    public delegate void CastQuartzDelegate(int targetID, string targetName, float castTime, Transform _target, Camera gameCamera);

    public delegate void CleanUpAstrologyBagCallbackDelegate();

    /// <summary>
    /// The slot is typed by the enum nested in MainBattleUI, so an int must be cast explicitly to
    /// be passed here.
    /// </summary>
    public delegate void ClearCDDelegate(MainBattleUI.E_SkillSlotID slotID);

    public delegate void ClearHpCountDownLabelDelegate();

    public delegate void ClearPointDelegate();

    public delegate void ClearRapidEquipAndCloseDelegate();

    public delegate void ClearingDrawSetDataDelegate(ClearingDrawData data);

    /// <summary>
    /// The id is a signed long, unlike the ulong role ids taken by other delegates here. Neither
    /// type converts implicitly to the other, so values must be cast when moved between them.
    /// </summary>
    public delegate void ClickChatVoiceCallbackDelegate(long gotyemsgID);

    public delegate void ClickCommonBtnDelegate(CommonUI.EButtonType btn, bool handleClickEvent);

    public delegate void ClickPetUIBtnDelegate(PetUI.EButtonType btn);

    public delegate void ClickUnionMenuDelegate(int index);

    public delegate void CloseAllQuartzDelegate();

    public delegate void CloseUnionBidBoxDelegate();
                
    public delegate void CreateBigWorldDelegate(ShowBigMap[] bigMaps);

    public delegate void CreateNameFeedBackDelegate(string msg);

    /// <summary>
    /// roleID is ulong here, while PetDisplayModelDelegate takes an int in the same position. One
    /// handler method therefore cannot bind to both, even though the other two parameter types
    /// match.
    /// </summary>
    public delegate void CreateRoleModleDelegate(RoleUI.DisplayType type, ulong roleID, GameObject go);

    public delegate void CurrentPowerPercentResDelegate(float powerPercent);

    public delegate void DailyMissionTipDelegate(bool visible);

    public delegate void DailyTaksDiceCountTipDelegate(int leftDice, int maxDice);

    public delegate void DailyTaskBoxModlePressEventDelegate(Vector2 screenPos, int position);

    public delegate void DailyTaskGridHintPressEventDelegate(bool press);

    public delegate void DailyTasksTipDelegate(bool visible);

    public delegate void DecomposedCallbackDelegate();

    /// <summary>
    /// Both a numeric id and the Transform are passed. If the object was destroyed, targetTrans
    /// compares equal to null under Unity's == overload while targetID is still a usable value.
    /// </summary>
    public delegate void DeleteBattleHUDDelegate(uint targetID, Transform targetTrans);

    public delegate void DeleteMailDelegate(MailData mail);

    public delegate void DeleteManorPlayerHUDDelegate(uint playerID);

    public delegate void DeleteNpcBillboardDelegate(int targetID);

    public delegate void DepositFundResDelegate(OperationActionTaskResCode resCode);

    public delegate void DepositedFundTypeDelegate(int fundType);

    public delegate void DiceEndDelegate(int point);

    public delegate void DisactiveCancelTMDelegate();

    public delegate void EnterInviteTeamMenuDelegate(string copyName_big);

    public delegate void EquipDecomposeRstDelegate(UIItem[] items);
    
    public delegate void EquipGatherExerciseRstDelegate(int setIndex, bool rst);

    public delegate void EquipGatherOffEquipRstDelegate(bool rst);
        
    public delegate void EquipGatherOnEquipRstDelegate(bool rst);          
    
    public delegate void EquipGatherPickRewardRstDelegate(bool rst, int setIndex, int level);    
    
    public delegate void EquipGatherSelectSkillRstDelegate(int setIndex, int skillId, bool rst);         
                
    public delegate void EquipSkillRstDelegate(bool rst, int slot);

    /// <summary>
    /// Five positional parameters of five different types, so a misordered call fails to compile
    /// rather than passing wrong values silently.
    /// </summary>
    public delegate void EscorPolicyshowResultDelegate(EscortResultType type, uint EscortID, string tagerRoleName, E_JOB_TYPE tagerRolejob, bool isLoot);

    public delegate void EscortObjChangeNtfDelegate(float goblingsTotalHurt, float carrierTotalHurt);

    public delegate void EscortResultNtfDelegate(int result, uint exp, uint gold);

    public delegate void ExchangeSkillDelegate(SkillInfo srcSkill, int srcSlotID, SkillInfo destSkill, int destSlotID);

    public delegate void FightEvaluationOpenSystemDelegate(E_FIGHTEVALUATION_TYPE type);

    public delegate void FightingDefeatRateResDelegate(int defeatRate);

    public delegate void FlyMissionScrollDelegate(Transform missionScroll, EventDelegate.Callback callback);

    public delegate void GetBranchTaskDelegate(BranchTaskInfo rst);

    /// <summary>
    /// Dictionary keys are unique, so a handler sees at most one CanBePlunderEscort per ulong key.
    /// The dictionary is passed by reference, so entries a handler adds or removes are visible to
    /// the caller afterwards.
    /// </summary>
    public delegate void GetCanBePlunderListRstDelegate(Dictionary<ulong, CanBePlunderEscort> canBePlunderList);

    public delegate void GetCarnivalLeftTagsDelegate(List<CarnivalTag> tags, CarnivalSetType type);

    public delegate void GetCarnivalTasksByTagIDDelegate(List<CarnivalTask> tasks);

    /// <summary>
    /// Returns bool. When several handlers are combined, invoking the delegate runs each of them in
    /// order but returns only the last one's result; earlier results are discarded.
    /// </summary>
    public delegate bool GetDialogBtnIsShowDelegate();

    /// <summary>
    /// Returns int, with the same multicast rule: only the final handler's int comes back to the
    /// caller.
    /// </summary>
    public delegate int GetIssureSkillSlotIDDelegate();

    public delegate void GetItemPopupDatasDelegate(UIItem[] arrItem);

    public delegate void GetMineRankCallBackDelegate();

    /// <summary>
    /// Returns bool and also writes through ref outMoveDir. Because Vector3 is a struct, ref lets
    /// the handler overwrite the caller's variable in place. Unlike an out parameter, the caller
    /// must assign the variable before the call. With several handlers combined, each sees the
    /// vector written by the previous one, and only the last bool is returned.
    /// </summary>
    public delegate bool GetMoveDirDelegate(ref Vector3 outMoveDir);

    /// <summary>
    /// Returns a Rect, a struct, so the caller receives a copy. With several handlers bound, only
    /// the last handler's Rect is returned.
    /// </summary>
    public delegate Rect GetNPCRectSizeDelegate(bool left);

    public delegate void GetOpenActivityLeftTagsDelegate(List<OpenActivityTag> dataList);

    public delegate void GetOpenActivtyTaskDelegate(int btnIndex, List<OpenActivityTask> taskList);

    public delegate void GetOperationActionTaskAwardResDelegate(OperationActionTaskResCode resCode, int activityID);

    public delegate void GetOtherShopInfoesDelegate(SaleShopData[] saleShopDatas);

    public delegate void GetPlayerShopDetailInfoDelegate(SaleShopData shopData);

    public delegate void GetPlunderEscortInfoRstDelegate(GCGetPlunderEscortInfoRst data);

    public delegate void GetRedEnvelopeTaskResDelegate(List<RedEnvelopeTask> redTask);

    /// <summary>
    /// Ten positional values, most of them int counts in current/all pairs. Because they share one
    /// type, swapping two positions compiles silently; keep the order exactly as declared.
    /// </summary>
    public delegate void GetSelfEscortInfoRstDelegate(uint curescortId, int currentprogress, int currentescortcount, int allescortcount, int currentcrystalcount, int allcrystalcount, int currentplundercount, int allplundercount, bool progressreward, uint progressRewardId);

    public delegate void GetShopDetailInfoDelegate(SaleShopData shopData);

    public delegate void GetShopListDetailInfoDelegate(List<SaleItemData> shopDataList);

    public delegate void GetValueableBoxResDelegate(ItemInOpenValueableBoxReward[] itemlist);

    public delegate void GlobalCastleDateUpdateDelegate();

    public delegate void GlobalCastleshowResultDelegate(bool isGuardSucceed, string guardUnionName, uint UnionID);

    public delegate void GoldenCastleTipDelegate(bool visible);

    public delegate void HandleCloseUIWhenGotoCleanBagDelegate();

    /// <summary>
    /// Returns bool. If more than one handler is attached, only the last handler's answer reaches
    /// the caller.
    /// </summary>
    public delegate bool HandleDeleteRoleDelegate(ulong _roleID);

    public delegate void HiddenGuadeSkillButtonsDelegate();

    public delegate void HideInviteChatDelegate(int bigID, int teamID);

    public delegate void HideMatchMenuDelegate();

    public delegate void HideQuesWorldBossDelegate();

    /// <summary>
    /// The speed value is the enum nested in BattleHUDUI, so callers outside that class must
    /// qualify it as BattleHUDUI.E_HPWarningSpeed.
    /// </summary>
    public delegate void HpWarnningDelgate(bool _active, BattleHUDUI.E_HPWarningSpeed speed);

    public delegate void InitAbyssLevelDataDelegate(AbyssLevelData[] datas);

    public delegate void InitAbyssRefreshCountDelegate(int cnt);

    public delegate void InitBigWorldMapOpenAnimPosDelegate();

    public delegate void InitEquipDisplayDelegate(UIItem[] equips);

    /// <summary>
    /// selectSetIndex is a plain int beside the arrData array, so the type does not check it
    /// against arrData.Length; a handler indexing with it must check the bounds.
    /// </summary>
    public delegate void InitEquipTempleDataDelegate(EquipTempleData[] arrData, int selectSetIndex, int selectedSkillId, int defaultSkillId);

    public delegate void InitEquipTempleNotificationDelegate(EquipTempleData[] arrData);

    /// <summary>
    /// Has the same signature as InitEquipDisplayDelegate and the other single UIItem[] delegates
    /// here. One handler method can be bound to any of them, but an instance of one cannot be
    /// stored in a variable of another without wrapping it.
    /// </summary>
    public delegate void InitEquipmentsToSlotDelegate(UIItem[] items);    

    public delegate void InitGemBagItemsDelegate(UIItem[] items);

    /// <summary>
    /// The two player arrays are independent, so the two sides may differ in length. Either array
    /// may also be null as far as the type is concerned.
    /// </summary>
    public delegate void InitJoinManorFightUnionsDelegate(string leftUnionName, string rightUnionName, PlayerInfo[] leftPlayers, PlayerInfo[] rightPlayers, uint leftTime);

    public delegate void InitLevelMapDelegate(LevelMap[] levelMaps);

    public delegate void InitMallTypeDelegate(E_ItemMallType mallType, E_StoreSubType subType, int page);

    public delegate void InitManorFightHUDDelegate(uint leftTime, PlayerInfo[] myTeams, PlayerInfo[] oppTeams);

    public delegate void InitMissionBagItemsDelagate(UIItem[] item);

    public delegate void InitNormalBagItemsDelegate(UIItem[] items);

    public delegate void InitOneVOnePetDelegate(E_ONEVONE_TYPE type, PetOneData[] petList);

    public delegate void InitPVPPlayerInfosDelegate(E_JOB_TYPE myJob, string myName, E_JOB_TYPE enemyJob, string enemyName);

    public delegate void InitPetChipBagItemsDelegate(UIItem[] items);

    public delegate void InitPetRevengeListDelegate(List<PetRevengeData> lstData);

    public delegate void InitSkillInfoDelegate(SkillInfo[] skillInfo);

    public delegate void InitStoreDataDelegate(List<ItemMallData> lstStoreData, E_ItemMallType mallType);

    public delegate void InitStrengthenSystemEquipmentsDelegate(UIItem[] equipments);

    public delegate void InitTowerLayersDelegate();

    public delegate void InitUnionManorDatasDelegate(UnionManorUIData[] datas, bool elite);

    public delegate void InitWorldBossDataDelegate(List<WorldBossLevelData> lstLevelData);

    public delegate void LastOrNextPetDataRstDelegate(DragonData data);

    public delegate void LevelUpCallBackDelegate();

    public delegate void LocalPvpMatchEndDelegate(bool success);

    public delegate void LockMainButtonControllersDelegate(bool _lock);

    public delegate void ManorFightingMenuDelegate(string myUnionname, int myScore, string oppUnionname, int oppScore, UnionManorFightDetail[] umfds);

    public delegate void MarkEliteMemberCallBackDelegate(ulong uid, UnionMemberData.Union_Job uJob);

    public delegate void MarkMissionLevelMapDelegate(int bigId, int levelId, bool mark, bool isMission);

    /// <summary>
    /// Eight positional parameters, ending with an Action and then two role ids. The Action may be
    /// null under this signature, and invoking a null Action throws NullReferenceException.
    /// </summary>
    public delegate void MatchPlayerEndDelegate(int position, string playerName, int level, E_JOB_TYPE job, bool matchOrInvite, Action onEndBack, string roleOpenID, ulong roleUID);

    public delegate void MayaInitBodyDataDelegate(MayaBodyPartData[] datas);

    /// <summary>
    /// Has the same signature as MayaInitBodyDataDelegate, yet the two are distinct types and
    /// cannot be assigned to each other.
    /// </summary>
    public delegate void MayaRefreshBodyDataDelegate(MayaBodyPartData[] datas);
    
    /// <summary>
    /// partIndex and holeIdx come first here but last in MayaUpdateQualityRstDelegate. Both are
    /// int, so a swapped pair compiles without warning.
    /// </summary>
    public delegate void MayaSaveDataRstDelegate(int partIndex, int holeIdx, MayaAttributeItem[] atts);

    public delegate void MayaUpdateAttRstDelegate(MayaAttributeItem[] items, bool result);

    public delegate void MayaUpdateQualityRstDelegate(bool rst, MayaQuality color, int partIndex, int holeIdx);

    /// <summary>
    /// Each attribute type is an int, while the added and total amounts are uint, so the amounts
    /// cannot be negative. The nine values are positional and mostly uint, which makes transposed
    /// arguments easy to miss.
    /// </summary>
    public delegate void MobileSupplicateResultDelegate(int attrType, uint addAttr, uint totalAttr, int extraAttrType, uint addextraAttr, uint totalextraAttr, int currgrade, uint currcount, uint currgradeprogress);

    public delegate void MobileSupplicationinfoDelegate(SupplicationInfo data);

    public delegate void ModifyShopNameDelegate(bool rst, string newName);

    public delegate void MonsterNearInfoDelegate(string strInfo);

    public delegate void MusicToggleDelegate(bool on);

    public delegate void NextLevelSKillInfoDelegate(SkillInfo skillInfo);

    public delegate void NoticeACPopupDelegate(AchievementItem item);

    public delegate void NoticeActionPointTimeDelegate(uint leftTime);

    public delegate void NoticeWhichSoulChipGetDelegate(E_DragonSoulType _type, int _index, int _count);

    public delegate void NotifyBagItemRemovedHandler(UIItem uitem);

    /// <summary>
    /// The count is a ushort passed beside the gainedItems array. The type does not tie the count
    /// to the array's Length, and the count is limited to 0 to 65535.
    /// </summary>
    public delegate void OnGainItemDispNotiDelegate(int gainReson, ushort itemNum, ItemNotiInfo[] gainedItems);

    public delegate void OnGetOnlineRewardsRstDelegate(int nErrorCode, int step, int lefttime);

    public delegate void OnRefreshOnlineTimeDelegate(int stage, float remtime);

    /// <summary>
    /// wingType is a ushort while guardianType is an int, so an int wing value must be cast
    /// explicitly to be passed.
    /// </summary>
    public delegate void OnRefreshPlayerEquipDelegatePlus(ulong roleId, UIItem[] equipments, int guardianType, ushort wingType, int titleId);

    public delegate void OpenActivityRedPointDelegate(bool bShow, bool bShow2);

    public delegate void OpenDungeonUIDelegate(bool isUnionOnwer, int selfUnionID, int ownerUnionID, string ownerUnionName, bool isInFighting, List<DungeonBossData> bossList, bool isUnionBoss, int selfUnionMoney);

    public delegate void OpenEscortDartCarUIDelegate(bool open);

    public delegate void OpenLastBigWorldDelegate(int id);

    public delegate void OpenLevelMapDelegate(LevelMap levelMap);

    public delegate void OpenMailDelegate(MailData mail, bool playAnim);

    public delegate void OpenRoleMenuDelegate(RoleUI.MenuType type);

    public delegate void OpenUnionMemberOptionDelegate(Transform memberUITrans, ulong roleID, string roleName);

    public delegate void OpenValueableBoxBroadcastDelegate(BroadcastInOpenValueableBox[] broadcastList);

    public delegate void PasueLevelTimerDelegate(bool value);

    public delegate void PetDieOneVOneDelegate(E_ONEVONE_TYPE type, int curIndex);

    /// <summary>
    /// roleID is an int here, while CreateRoleModleDelegate takes a ulong for the same slot, so the
    /// two need separate handler methods.
    /// </summary>
    public delegate void PetDisplayModelDelegate(RoleUI.DisplayType type, int roleID, GameObject go);   

    public delegate void PetEvolutionRstDelegate(DragonData data);

    public delegate void PetLevelUpRstDelegate(DragonData data);

    public delegate void PetNoticeUISkillUpdateRstDelegate(bool result);

    public delegate void PetSoulCompositeRstDelegate(bool rst, int soulType);

    public delegate void PickBranchTaskRewardRstDelegate(int rst);

    public delegate void PickEscortProgressRewardRstDelegate(uint progressId);

    public delegate void PickFristRechargeRewardSuccessDelegate();

    public delegate void PickMonthCardRewardSuccessDelegate();

    public delegate void PlayBigWorldMapOpenAnimDelegate(Action action);

    public delegate void PlayEXFVXAnimaionDelegate(Transform monsterid);

    public delegate void PlayLevelBeginAnimDelegate(string title, string msg);

    /// <summary>
    /// scale and pos are Vector3 structs, so each handler receives its own copies; lifetime is a
    /// float.
    /// </summary>
    public delegate void PlayPvpuiFvxDelegate(string fxname, Vector3 scale, Vector3 pos, float lifetime);

    public delegate void PlayerSKillPointDelegate(int playerKillPoint);

    /// <summary>
    /// Two arrays of different element types travel with an isServer flag. Nothing ties the length
    /// of datas to the length of texts.
    /// </summary>
    public delegate void PopupDataToUIReqDelegate(PopupData[] datas, PopupDataTexture[] texts, bool isServer);

    public delegate void PopupRedTipDelegate(bool bShow);

    public delegate void PopupUICloseCallbackDelegate();

    public delegate void PrivateChatTipDelegate(bool visible);

    public delegate void RapidEquipActiveBtnDelegate(bool active);

    public delegate void RapidEquipEquipReqDelegate(UIItem equip);

    public delegate void RapidEquipRstDelegate(bool rst);

    public delegate void RapidEquipSetButtonActiveDelegae(bool active);

    public delegate void RapidEquipShowNextDelegate();

    public delegate void RapidEquipShowUIDelegate(ERapidShowType showType, EquipPower ep);

    public delegate void ReadMailDelegate(MailData mail, bool read);

    public delegate void ReconnectedCallbackDelegate();

    public delegate void RefershFightResultDataDelegate(bool win, string myUnionName, int myUnionScore, string oppUnionName, int oppUnionScore);

    public delegate void RefreshAbyssClearDataDelegate();

    public delegate void RefreshAchievementListDelegate(AchievementItem[] items);

    public delegate void RefreshAchievementitemDelegate(AchievementItem item, int index);

    public delegate void RefreshActionPointDelegate(int curPoint, int maxPoint, int count);

    public delegate void RefreshActivedWingInfoDelegate(WingConfig cfg, bool curShowWing, bool init);

    public delegate void RefreshAddBagCellCostDelegate(int crystal);

    public delegate void RefreshAndOpenInlayGemBagDelegate(UIItem[] gems);

    /// <summary>
    /// The parameter upgrade is optional. A caller invoking through this delegate type may omit it
    /// and gets false. That default comes from this declaration, so a handler method declaring a
    /// different default still receives false when the argument is left out.
    /// </summary>
    public delegate void RefreshAstrologyBagCountDelegate(int count, int chipCount, bool upgrade = false);

    public delegate void RefreshAstrologyChirpInfoDelegate(int curEquip, int allLimit);

    public delegate void RefreshAstrologyCurTowerDelegate(int curLayer, int[] quality, int[] value, int cost, int successProbability, bool playFX);

    public delegate void RefreshAstrologyVipInfoDelegate(int vipcostlimit, int viptargetLayer);

    public delegate void RefreshBattleHpAlphaDelegate(bool visible);

    public delegate void RefreshBattleHpDelegate(int curHp, int allHp);

    public delegate void RefreshBattleMpDelegate(int curMp, int allMp);

    public delegate void RefreshBattlePetHeadInfoDelegate();

    public delegate void RefreshBattlePlayerRankDelegate(UnionBossRankData data);

    public delegate void RefreshBattleRankDelegate(UnionBossRankData[] datas, uint curPlayerNum);

    public delegate void RefreshBigWorldStarAwardsDelegate(ShowBigMap bigMap, uint awardLevel, int difficulty);

    public delegate void RefreshBigWorldUnderInfoDelegate(ShowBigMap bigMap);

    public delegate void RefreshBloodCastleCanceMatchDelegate();

    /// <summary>
    /// System.Action is the same type as the Action named by other delegates here, so any
    /// parameterless void method or lambda can be passed.
    /// </summary>
    public delegate void RefreshBloodCastleStartMatchDelegate(System.Action action);

    public delegate void RefreshBloodWipeOutDatasDelegate(GCMobileCopySweepRst rst);

    public delegate void RefreshBloodyCastleMatchResultDelegate(int count, BloodyCastleMatchPlayerInfo[] playerinfo, bool isFinal, int Counttime);

    /// <summary>
    /// The amount travels as a string, as it does in RefreshCoinDelegate and
    /// RefreshRedCrystalDelegate, so handlers get text rather than a number; RefreshDustDelegate,
    /// by contrast, passes an int.
    /// </summary>
    public delegate void RefreshBlueCrystalDelegate(string blueCrystal);

    public delegate void RefreshBuffDropDelegate(UIItem item, Vector3 pos);

    public delegate void RefreshBuffWorldBossDelegate(WorldBossBuff[] buffs, WorldBossBuffCost cost, bool result);

    public delegate void RefreshBuyLimitDataDelegate(UIItem[] items, int percent, int newPrice, string priceUnit, int crystalCost);

    public delegate void RefreshCarnivalDataFromPayUIDelegate();

    public delegate void RefreshCarnivalRedPointByTagIDDelegate(int tagID);

    public delegate void RefreshCastleDateDelegate();

    public delegate void RefreshCastleInfeDelegate(int challengnum, int maxchallengnum, uint maxScore);

    public delegate void RefreshChallengeSaleCountDelegate(int left, int max);

    public delegate void RefreshCoinDelegate(string coin);

    public delegate void RefreshCopyLevelChallengeCountDelegate(uint challengeCount, int starCount);

    /// <summary>
    /// isLast is optional and defaults to false when a caller invokes the delegate with only the
    /// layer and the wave.
    /// </summary>
    public delegate void RefreshCurTowerlayerDelegate(int curLayer, int wave, bool isLast = false);

    public delegate void RefreshCurrentManorFightInfoDelegate(string leftUnionname, int leftScore, string rightUnionname, int rightScore);

    public delegate void RefreshDailyTaskGridHintDelegate(DailyTaskGridSpawn dtgs, Vector2 screenPressPos);

    public delegate void RefreshDailyTask_GetRewardDelegate(DailyTaskStruct task, int gridID);

    public delegate void RefreshDailyTask_TaskDelegate(DailyTaskStruct task, int gridID);

    public delegate void RefreshDailyTasksFixedAwardDelegate(int coin, int exp);

    public delegate void RefreshDailyTasksStepNumDelegate(string stepInfo);

    public delegate void RefreshDecomposeCountDelegate(int count);

    /// <summary>
    /// writerEffect is optional and defaults to false from this declaration. waitTime is a float
    /// and perChar an int, so the two timing-related values are not interchangeable.
    /// </summary>
    public delegate void RefreshDialogInfoDelegate(DialogSection dialog, bool isEND, float waitTime, int perChar, bool writerEffect = false);

    public delegate void RefreshDialogRewardItemsDelegate(UIItem[] items, System.Action onGetReward);

    public delegate void RefreshDisactiveWingInfoDelegate(int costCount, int ownCount, string name, int rank, int level);

    public delegate void RefreshDragonBattleDelegate(DragonData data);

    public delegate void RefreshDragonMainInfoDelegate(DragonData data);

    public delegate void RefreshDragonPillDelegate(int count);

    public delegate void RefreshDragonSkillExpAndNextSkillDelegate(DragonData data, DragonSkill nextSkill);
    
    public delegate void RefreshDragonSkillInfoDelegate(DragonData data);

    public delegate void RefreshDragonSoulChipLockInfoDelegate(int type, bool _lock, int unlockLevel, int reputationLimit);

    /// <summary>
    /// Six int arrays given as count/cost pairs for three tiers. Each array is independent, so a
    /// handler pairing lowChip with lowCostChip must guard against differing lengths.
    /// </summary>
    public delegate void RefreshDragonSoulChipsDelegate(int[] lowChip, int[] lowCostChip, int[] middleChip, int[] middleCostChip, int[] highChip, int[] highCostChip);

    public delegate void RefreshDragonSoulDelegate(int[] counts);

    public delegate void RefreshDragonTrainBlessDelegate(DragonData data);

    public delegate void RefreshDragonTrainDelegate(DragonData data, DragonData next);

    public delegate void RefreshDustDelegate(int dust);

    public delegate void RefreshEquipTempleDataDelegate(EquipTempleData data);

    public delegate void RefreshEquipTempleNotificationDelegate();

    public delegate void RefreshEquipmentToSlotDelegate(UIItem _item);

    public delegate void RefreshExFillAmountDelegate(int curEX, int maxEX);

    public delegate void RefreshExpDelegate(int curExp, int maxExp, bool showExpEffect);

    public delegate void RefreshFightForceDelegate(int force);

    public delegate void RefreshGemCompositeSuccessDelegate(UIItem item, bool playFX);

    public delegate void RefreshGuardianAutoResumeDelegate(bool active);
    
    public delegate void RefreshGuardianInfoDelegate(bool active, int type);

    public delegate void RefreshGuardianLeftTimeDelegate(uint newleftTime, bool invalid);

    public delegate void RefreshGuardianMenuInfoDelegate(bool active, int curType);

    /// <summary>
    /// The first parameter is named targetID but is a Transform. curHp comes before maxHp here,
    /// whereas RefreshManorPlayerBloodSliderDelegate puts maxHp first; both are int, so a swap
    /// compiles silently.
    /// </summary>
    public delegate void RefreshHUDHPSliderDelegate(Transform targetID, int curHp, int maxHp);

    public delegate void RefreshHeroInfoDelegate(E_JOB_TYPE job, string heroName, int heroLevel);

    public delegate void RefreshHeroLightInfoDelegate(string heroName, int heroLevel);

    public delegate void RefreshHornCountDelegate(int count);

    public delegate void RefreshInalyGemslotsViewInfoDelegate();

    public delegate void RefreshInlayPurcherCountDelegate(int count);

    public delegate void RefreshKnowledgeDelegate(uint fKnowledge);

    public delegate void RefreshLevelDialogDelegate(WorldMapManager.ELevelNandu nandu, WorldMapConfig config, int force, SimpleUIItem[] awards, LevelMap info, LevelConfig level);

    public delegate void RefreshLevelMapStarDelegate(int bigID, int levelID, int starCount);

    public delegate void RefreshLevelStarCounterDelegate(float dur);

    public delegate void RefreshLoadingSliderDelegate(float v, int forceID, bool tweening);

    /// <summary>
    /// score is optional and defaults to 0. The signature is identical to
    /// RefreshPVPRivalHeroInfoDelegate, but the two remain separate delegate types.
    /// </summary>
    public delegate void RefreshLocalPvpRivalHeroInfoDelegate(E_JOB_TYPE job, string heroName, int heroLevel, int force, int winsession, int losesession, int score = 0);

    public delegate void RefreshLocalPvpSelfInfoDelegate(int winCount, int leftCount);

    public delegate void RefreshMailDatasDelegate(MailData[] datas, int curCount, int limitCount, bool isNew, bool firstInit);

    public delegate void RefreshMailStateDelegate(bool hasNew);

    public delegate void RefreshManorFightScoreDelegate(int myScore, int oppScore);

    public delegate void RefreshManorPlayerBloodSliderDelegate(uint targetID, int maxHp, int curHp);

    public delegate void RefreshManorWaitingFightPlayerDelegate(bool leftOrRight, int position, PlayerInfo player);

    public delegate void RefreshMatchTeamInfosDelegate(WorldMapConfig[] levelIds, WorldMapConfig[] openBossLevel, string myName, int myLevel, int matchWaitTime, int tempLevelID, string tempLevelname);

    /// <summary>
    /// Holds one float per E_PROPERTY key, since Dictionary keys are unique. The dictionary is
    /// shared by reference with the caller.
    /// </summary>
    public delegate void RefreshMayaAttrValueDelegate(Dictionary<E_PROPERTY, float> dict);

    public delegate void RefreshMiddleHPDelegate(uint uid, int lastHp, int curHP, int maxHP, string name, int level, EMonsterType monsterType);

    public delegate void RefreshMineRedTipDelegate();

    /// <summary>
    /// Two Dictionary&lt;int,int&gt; maps are passed, and startTime is a ulong while bufftime is an
    /// int, so the two time values have different ranges and signedness.
    /// </summary>
    public delegate void RefreshMineUIInfoDelegate(CurMineStatus status, int mineid, int goldcount, int expcount, int outgoldcount, int outexpcount, Dictionary<int, int> inbagrewar, Dictionary<int, int> outbagrewar, ulong startTime, int bufftime);

    public delegate void RefreshMyUnionInfosDelegate(UnionInfoData data);

    public delegate void RefreshNextSkillDelegate(SkillInfo skillInfo);

    public delegate void RefreshOneVOneHpSliderDelegate(E_ONEVONE_TYPE type, int curHp, int maxHp);

    public delegate void RefreshOneVOneMpSliderDelegate(E_ONEVONE_TYPE type, int curMp, int maxMp);

    public delegate void RefreshOpenAcitivityUIDataFromPayUIDelegate();

    public delegate void RefreshOpenActivityRedPointDelegate(int tagID, int count);

    /// <summary>
    /// honor is optional and defaults to 0 when omitted by a caller of the delegate.
    /// </summary>
    public delegate void RefreshPVPArenaInfoDelegate(int groupid, int score, int medal, int winsession, int losesession, int chalnum, int maxchalnum, int honor = 0);

    public delegate void RefreshPVPCancelMatchDelegate();

    public delegate void RefreshPVPClearingTimeDelegate(int type, int time);

    public delegate void RefreshPVPMatchEndDelegate(bool success, string roleOpenID);

    /// <summary>
    /// Has the same (uint value) signature as RefreshSacredSealHandler, yet the two types cannot be
    /// assigned to each other.
    /// </summary>
    public delegate void RefreshPVPMedalHandler(uint value);

    public delegate void RefreshPVPPrizesDelegate(string season, string rankdata, UIItem[] items, RewarType type);

    public delegate void RefreshPVPRivalHeroInfoDelegate(E_JOB_TYPE job, string heroName, int heroLevel, int force, int winsession, int losesession, int score = 0);

    public delegate void RefreshPVPStartMatchDelegate();

    public delegate void RefreshPetBattleSlotDelegate(PetEquipItem[] petItemList);

    public delegate void RefreshPlayerSKillPointDelegate(int playerSkillPoint);

    public delegate void RefreshQualifyAwardLeftTimeDelegate(uint leftTime);

    public delegate void RefreshQualifyChallengePlayersDelegate(QualifyChallengePlayer[] players);

    public delegate void RefreshQualifyDetailDelegate(int coin, int honor, int nextCoin, int nextHonor, string nextDes);

    public delegate void RefreshQualifyHonorDelegate(int honor);

    public delegate void RefreshQualifyMyInfosDelegate(E_JOB_TYPE job, int force, string name, uint worshiptimes);

    public delegate void RefreshQualifyMyRankDelegate(int rank);

    public delegate void RefreshQualifyPlayerEquipmentDelegate(uint rank, RemotePlayerInfo remoteInfo, bool isranklistitem);

    public delegate void RefreshQualifyPrayBuffDelegate(QualifyPrayStatus type, uint cost, uint leftTime);

    public delegate void RefreshQualifyRankPlayersDelegate(QualifyRankPlayer[] players);

    public delegate void RefreshQualifyRecordsDelegate(QualifyRecord[] records);

    public delegate void RefreshQualifyRemainCountAndAgainTimeDelegate(int curRemain, int allCount, uint againTime, int revertCost, int buyCountCost);

    public delegate void RefreshRebornCoinDelegate(E_RebornCost costType, int curCoin, int needCoin);

    public delegate void RefreshRechargePointTaskDelegate(List<OpenActivityTask> taskList);

    public delegate void RefreshRedCrystalDelegate(string redCrystal);

    public delegate void RefreshRedEnvelopeTaskDelegate(int tagID);

    public delegate void RefreshReforgDatasDelegate(int _curMaterialCount, int _materialCost, int _crystalCost, int[] _reforgLockCost, int _goldCost);

    public delegate void RefreshReforgEndDatasDelegate(UIItem item);

    public delegate void RefreshRobAndLotteryCountDelegate(int curRob, int allRob, int[] curLottery, int[] allLottery);

    public delegate void RefreshRobPlayerInfosDelegate(int position, int playerId, string name, E_JOB_TYPE jobType, int level, int vip, E_DragonSoulType type, int idx, PetData fightingPet);

    /// <summary>
    /// Takes params string[]. Callers may pass several strings or one array. With no arguments the
    /// handler receives an empty array, but passing null explicitly delivers null. A handler method
    /// binds whether or not it declares params itself.
    /// </summary>
    public delegate void RefreshRoleAttributeInfoDelegate(params string[] _info);

    public delegate void RefreshSacredSealHandler(uint value);

    /// <summary>
    /// Four parallel arrays plus a selected id. The type does not enforce equal lengths, so a
    /// handler reading index i from each array must check every Length.
    /// </summary>
    public delegate void RefreshSelectRolesDelegate(ulong[] _rolesID, string[] _rolesName, int[] jobs, int[] levels, ulong _lastSelectedID);

    public delegate void RefreshServerForceDelegate(int force);

    /// <summary>
    /// Three parallel arrays and an index. selectServerIndex is not range-checked by the type, so a
    /// handler must test it against the arrays' lengths before using it.
    /// </summary>
    public delegate void RefreshServerListDelegate(string[] serverArray, string[] stateArray, bool[] maintainArray, int selectServerIndex);

    public delegate void RefreshSimpleUnionManorDelegate(UnionManorUIData data);

    public delegate void RefreshSkillDelegate(SkillInfo skillInfo, int position);

    public delegate void RefreshStrengfinishDelegate();

    public delegate void RefreshStrenghtenProtectCostValueDelegate(uint itemID, int strLevel, int costcount, int allCount);

    /// <summary>
    /// Eleven positional values mixing int and float. init_prob and prob_limit are the only floats,
    /// while the nine ints can be transposed without a compile error.
    /// </summary>
    public delegate void RefreshStrengthenDatasDelegate(UIItem nextLevelItem, int soulCost, int blessCost, int ownSoulCount, int ownBlessCount, float init_prob, float prob_limit, int coinbaseCost, int level_down_protected_crystal_cost, int coinArg, int crystalArg);

    public delegate void RefreshTeamPlayerHPOrMPDelegate(bool hp, int UID, int curValue, int allValue);

    public delegate void RefreshTowerDatasDelegate(UITowerData data);

    /// <summary>
    /// itemids and counts are separate arrays whose lengths the signature does not tie together.
    /// </summary>
    public delegate void RefreshTowerEndInfoDelegate(bool victor, int coin, int exp, int[] itemids, int[] counts);

    public delegate void RefreshTowerEnergyPointDelegate(int cur, int max);

    public delegate void RefreshTowerOwnDataPVEDelegate(int curLayer, int lastLayer, int coin, int exp);

    /// <summary>
    /// remainTime is a ulong and the two times are uint, while itemID and count are int, so values
    /// moved between these positions need explicit casts.
    /// </summary>
    public delegate void RefreshTowerOwnDataPVPDelegate(int layr, ulong remainTime, uint challengeTimes, uint protectTime, int itemID, int count);

    /// <summary>
    /// remainTime is a float here, and onTimeOver may be null as far as the type is concerned.
    /// </summary>
    public delegate void RefreshTowerStartInfoDelegate(float remainTime, string winCondition, Action onTimeOver);

    public delegate void RefreshTowerVIPBtnsDelegate(int vipLevel, int pve_double_cost, int pve_three_cost);

    public delegate void RefreshUnionActivtyRecordDelegate(BuffOfUnionActivityRecordStruct[] recordList);

    public delegate void RefreshUnionBidBoxDelegate(int allUnionMoney);

    public delegate void RefreshUnionBlessingDataDelegate(List<UnionBlessingData> list);

    public delegate void RefreshUnionBossBuffDelegate(UnionBossBuff buff1, UnionBossBuff buff2);

    public delegate void RefreshUnionBossFightingDelegate(UnionBossUI boss, uint remainTime);

    public delegate void RefreshUnionBossKillFastestDelegate(MobileUnionBossFastestKillInfo[] killinfos);

    public delegate void RefreshUnionBossMenuInfoDelegate(string unionName, int curkill, int maxkill, int unionMoney);

    /// <summary>
    /// leftTime is a signed int here, unlike the uint leftTime in the other delegates, so this
    /// signature can carry negative values.
    /// </summary>
    public delegate void RefreshUnionBossQuickEnterDelegate(int leftTime, MainUI.E_QUICK_ENTER_TYPE type);
}

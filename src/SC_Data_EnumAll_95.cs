#pragma warning disable 1591

/// <summary>
/// Contiguous codes from 1000 to 1082 fall into runs per union action: create 1000 to 1007, enter
/// 1008 to 1017, search 1018 to 1020, member operations 1021 to 1032, donate 1033 to 1040, shop
/// query and buy 1041 to 1049, union query 1050 to 1052, list queries 1053 to 1060, bidding 1061 to
/// 1067 and fighting 1068 to 1079. Each run opens with its success value, so 1033 is a completed
/// donation while 1034 to 1040 are its failures.
/// </summary>
public enum EMobileUnionRst
{
    EMobileUnionCreateSucceed = 1000,
    EMobileUnionCreateAlreadyInUnion = 1001,
    EMobileUnionCreateFailedLevel = 1002,
    EMobileUnionCreateNameInvalid = 1003,
    EMobileUnionCreateNameDuplicated = 1004,
    EMobileUnionCreateNotEnoughDiamond = 1005,
    EMobileUnionCreateFailedTimeCond = 1006,
    EMobileUnionCreateUnknownError = 1007,
    EMobileUnionEnterSucceed = 1008,
    EMobileUnionEnterFailedApplyFull = 1009,
    EMobileUnionEnterFailedLevel = 1010,
    EMobileUnionEnterFailedTimeCond = 1011,
    EMobileUnionEnterNoThisUnion = 1012,
    EMobileUnionEnterFailedApplyDenied = 1013,
    EMobileUnionEnterWaitAgree = 1014,
    EMobileUnionEnterAlreadyInUnion = 1015,
    EMobileUnionEnterApplyDuplicated = 1016,
    EMobileUnionEnterUnknownError = 1017,
    EMobileUnionSearchSucceed = 1018,
    EMobileUnionSearchFailedNotExist = 1019,
    EMobileUnionSearchFailedUnknownError = 1020,
    EMobileUnionOpSucceed = 1021,
    EMobileUnionOpNotInUnion = 1022,
    EMobileUnionOpAccessDenied = 1023,
    EMobileUnionOpCantKickSelf = 1024,
    EMobileUnionOpOwnerCantQuit = 1025,
    EMobileUnionOpNoThisApply = 1026,
    EMobileUnionOpFullOrAlreadyInUnion = 1027,
    EMobileUnionOpAlreadyInOtherUnion = 1028,
    EMobileUnionOpAccuseCondFailed = 1029,
    EMobileUnionOpAccuseNotEnoughMoney = 1030,
    EMobileUnionDescInvalid = 1031,
    EMobileUnionOpFailed = 1032,
    EMobileUnionDonateSucceed = 1033,
    EMobileUnionDonateTooOften = 1034,
    EMobileUnionDonateFailedNotInUnion = 1035,
    EMobileUnionDonateFailedMoneyNum = 1036,
    EMobileUnionDonateFailedVIPLevel = 1037,
    EMobileUnionDonateFailedConfigDismatch = 1038,
    EMobileUnionDonateFailedDonateTimes = 1039,
    EMobileUnionDonateFailedUnknownError = 1040,
    EMobileUnionShopQrySucceed = 1041,
    EMobileUnionShopQryFailedNotInUnion = 1042,
    EMobileUnionShopQryFailedUnknownError = 1043,
    EMobileUnionShopBuySucceed = 1044,
    EMobileUnionShopBuyFailedContribution = 1045,
    EMobileUnionShopBuyFailedConfigDismatch = 1046,
    EMobileUnionShopBuyFailedItemNotEnough = 1047,
    EMobileUnionShopBuyFailedNotInUnion = 1048,
    EMobileUnionShopBuyFailedUnknownError = 1049,
    EMobileUnionQrySucceed = 1050,
    EMobileUnionQryNotInUnion = 1051,
    EMobileUnionQryFailedUnknownError = 1052,
    EMobileUnionGetUnionListSucceed = 1053,
    EMobileUnionGetUnionListNoProperUnion = 1054,
    EMobileUnionGetUnionListUnknownError = 1055,
    EMobileUnionGetApplyListSucceed = 1056,
    EMobileUnionGetApplyListNoProperApply = 1057,
    EMobileUnionGetApplyListNotInUnion = 1058,
    EMobileUnionGetApplyListNotUnionOwner = 1059,
    EMobileUnionGetApplyListUnknownError = 1060,
    EMobileUnionBidOk = 1061,
    EMobileUnionHaveBid = 1062,
    EMobileUnionNoBid = 1063,
    EMobileUnionBidNoEnoughMember = 1064,
    EMobileUnionBidNoEnoughMoney = 1065,
    EMobileUnionBidNoOwner = 1066,
    EMobileUnionBidInvalidTime = 1067,
    EMobileUnionFightEnterOk = 1068,
    EMobileUnionFightRepeat = 1069,
    EMobileUnionFightInvalidManorId = 1070,
    EMobileUnionFightInvalidFightId = 1071,
    EMobileUnionFightAchieveMaxNum = 1072,
    EMobileUnionFightBidFail = 1073,
    EMobileUnionFightCannotAdd = 1074,
    EMobileUnionFightOtherError = 1075,
    EMobileUnionFightNotElite = 1076,
    EMobileUnionFightPickRewardOk = 1077,
    EMobileUnionFightNoOccupy = 1078,
    EMobileUnionFightHavePickReward = 1079,
    /// <summary>
    /// These three continue the numbering after the fighting run instead of joining the
    /// member-operation run at 1021 to 1032, so they are placed by value rather than by topic;
    /// since every member has an explicit value, the next free code is 1083.
    /// </summary>
    EMobileUnionCanNotOpInGoldenHall = 1080,
    EMobileUnionOpCantKickUnionOwner = 1081,
    EMobileUnionOpTooManyViceOwner = 1082,
}
/// <summary>
/// 26000 is the only success value; 26001 to 26010 each name one reason a wing request did not go
/// through.
/// </summary>
public enum EMobileWingRst
{
    E_WING_OK = 26000,
    E_WING_SYSTEM_ERROR = 26001,
    E_WING_NOT_ACTIVATE = 26002,
    E_WING_HAVE_ACTIVATED = 26003,
    E_WING_NO_ENOUGH_SOUL = 26004,
    E_WING_REACHED_TOP_LEVEL = 26005,
    E_WING_CANNOT_LEVELUP = 26006,
    E_WING_CoutDown = 26007,
    E_WING_NO_ENOUGH_GOLD = 26008,
    E_WING_NOT_FULL_SOUL = 26009,
    E_WING_NO_ENOUGH_RANKING_ITEM = 26010,
}
/// <summary>
/// 84800 is success and 84801 to 84804 are failures; the block starts above the transformation
/// codes, which end at 84763, so the two never collide.
/// </summary>
public enum EModifyRoleNameRst
{
    EModifyRoleName_SUCCESS = 84800,
    EModifyRoleName_SYSTEM_OTHER = 84801,
    EModifyRoleName_SAME_TO_OLD_NAME = 84802,
    EModifyRoleName_NO_ENOUGH_ITEM = 84803,
    EModifyRoleName_NAME_HAVE_EXIST = 84804,
}
/// <summary>
/// Zero means no card type, and E_MPCT_MAX (5) is one past the last real type (4), so a loop from 1
/// while below E_MPCT_MAX visits the four card types, and an array sized by E_MPCT_MAX has a slot
/// for every member.
/// </summary>
public enum EMolPayCardType
{
    E_MPCT_NONE = 0,
    E_MPCT_12CALL = 1,
    E_MPCT_TRUEMONEY = 2,
    E_MPCT_MOLPOINT = 3,
    E_MPCT_DTACHAPPY = 4,
    E_MPCT_MAX = 5,
}
/// <summary>
/// Unlike the result enums with large bases, success here is 0 and failure 1, so a zero-initialized
/// value reads as success.
/// </summary>
public enum EMolRechargeErrorCode
{
    EMolRechargeErrorCode_Success = 0,
    EMolRechargeErrorCode_Failed = 1,
}
/// <summary>
/// Values 5 and 6 have no member, so (EMonsterType)5 is a legal cast with no name, Enum.IsDefined
/// returns false for it, and a switch over this type sends it to the default branch.
/// </summary>
public enum EMonsterType
{
    Normal = 0,
    Elite = 1,
    Boss = 2,
    WorldBoss = 3,
    WorldMonster = 4,
    EscortCar = 7,
}
/// <summary>
/// ELog_AC_InvalidType at 0 is also what an unset field holds; ELog_AC_AccountCreate has 7, after
/// the role values, so numeric order does not follow the account and role sequence.
/// </summary>
public enum EMuxLogAccountChangeType
{
    ELog_AC_InvalidType = 0,
    ELog_AC_AccountLogin = 1,
    ELog_AC_AccountLogout = 2,
    ELog_AC_RoleEnter = 3,
    ELog_AC_RoleExit = 4,
    ELog_AC_CreateRole = 5,
    ELog_AC_DeleteRole = 6,
    ELog_AC_AccountCreate = 7,
}
/// <summary>
/// Real properties run from 1 to 15, and ELog_RP_MaxNum at 16 is one past the last, so it can size
/// an array with one slot per member, including the invalid slot 0.
/// </summary>
public enum EMuxLogRolePropType
{
    ELog_RP_Invalid = 0,
    ELog_RP_GoldCoins = 1,
    ELog_RP_RedCrystal = 2,
    ELog_RP_BlueCrystal = 3,
    ELog_RP_Honours = 4,
    ELog_RP_KnowledgeVal = 5,
    ELog_RP_RoleLevel = 6,
    ELog_RP_PetSoulGreen = 7,
    ELog_RP_PetSoulRed = 8,
    ELog_RP_PetSoulBlue = 9,
    ELog_RP_UnionContribution = 10,
    ELog_RP_GuideFinish = 11,
    ELog_RP_LockAccount = 12,
    ELog_RP_SacredSeal = 13,
    ELog_RP_RechargePoint = 14,
    ELog_RP_RoleExp = 15,
    ELog_RP_MaxNum = 16,
}
/// <summary>
/// Zero marks an unset direction; 1 and 2 tell whether the logged value rose or fell.
/// </summary>
public enum EMuxLogValueIncDec
{
    ELog_InvalidValueIncDec = 0,
    ELog_IncreaseValue = 1,
    ELog_DecreaseValue = 2,
}
/// <summary>
/// Numbering starts at 1, so default(EMuxLogValueIncDecReason) is 0, which has no name and is not
/// ELog_Reason_NONE.
/// </summary>
public enum EMuxLogValueIncDecReason
{
    ELog_Reason_IntensifyEquip = 1,
    ELog_Reason_Astrology = 2,
    ELog_Reason_WorldBossPray = 3,
    ELog_Reason_RankBattlePray = 4,
    ELog_Reason_UnionDonation = 5,
    ELog_Reason_Shop = 6,
    ELog_Reason_InfinitiveTowerPray = 7,
    ELog_Reason_Abyss = 8,
    ELog_Reason_Consignment = 9,
    ELog_Reason_DevilSquare = 10,
    ELog_Reason_WingLevelup = 11,
    ELog_Reason_Sweep = 12,
    ELog_Reason_MonsterDrop = 13,
    ELog_Reason_CopyEnd = 14,
    ELog_Reason_PickMail = 15,
    ELog_Reason_EquipBaptize = 16,
    ELog_Reason_EquipDecompose = 17,
    /// <summary>
    /// NONE holds 18 in the middle of the list, so a test for a missing reason compares against 18,
    /// not 0.
    /// </summary>
    ELog_Reason_NONE = 18,
    ELog_Reason_GuideFinish = 19,
    ELog_Reason_QualifyingDailyReward = 20,
    ELog_Reason_QualifyingChallengeReward = 21,
    ELog_Reason_PetSoulDraw = 22,
    ELog_Reason_EquipUpReward = 23,
    ELog_Reason_DailyTask = 24,
    ELog_Reason_Scoop = 25,
    ELog_Reason_SellItem = 26,
    ELog_Reason_Task = 27,
    ELog_Reason_BloodCastle = 28,
    ELog_Reason_CopyPreAlloc = 29,
    ELog_Reason_UseItem = 30,
    ELog_Reason_EquipGather = 31,
    ELog_Reason_CastEquip = 32,
    ELog_Reason_GoldenHallBoxDraw = 33,
    ELog_Reason_GoldenHall = 34,
    ELog_Reason_InfinitiveTower = 35,
    ELog_Reason_Maya = 36,
    ELog_Reason_QualifyingChallengeSuper = 37,
    ELog_Reason_PlayerRebirth = 38,
    ELog_Reason_PetSoulStart = 39,
    ELog_Reason_QualifyingChallengeCdReset = 40,
    ELog_Reason_QualifyingChallengeLeftCountReset = 41,
    ELog_Reason_AddActionPoint = 42,
    ELog_Reason_AddCrossPvpChallengeCount = 43,
    ELog_Reason_UnlockSkill = 44,
    ELog_Reason_UnlockBagGrid = 45,
    ELog_Reason_EngerCopyConsume = 46,
    ELOG_Reason_Hole = 47,
    ELOG_Reason_InlayStone = 48,
    ELOG_Reason_DetachStone = 49,
    ELOG_Reason_StoneComposite = 50,
    ELOG_Reason_Copy = 51,
    ELOG_Reason_SignIn = 52,
    ELOG_Reason_LevelReward = 53,
    ELOG_Reason_GlobalEventReward = 54,
    ELOG_Reason_ArchievementReward = 55,
    ELOG_Reason_OnlineReward = 56,
    ELOG_Reason_VipReward = 57,
    ELOG_Reason_MoveToStorage = 58,
    ELog_Reason_WingActivate = 59,
    ELog_Reason_PetActivae = 60,
    ELog_Reason_PetEvolution = 61,
    ELog_Reason_FristRechargeReward = 62,
    ELog_Reason_MonthCardReward = 63,
    ELog_Reason_Recharge = 64,
    ELog_Reason_RechargePresent = 65,
    ELog_Reason_BuyCopyKey = 66,
    ELog_Reason_RemoveCopyKey = 67,
    ELog_Reason_ActiveCodeReward = 68,
    ELog_Reason_BuyScoopMineBuff = 69,
    ELog_Reason_RemoveScoopMineBuff = 70,
    ELog_Reason_ABYSS_REFRESH_TICKET = 71,
    ELog_Reason_Remove_AbyssRevengeTicket = 72,
    ELog_Reason_FriendRecvAP = 73,
    ELog_Reason_GoldenHand = 74,
    ELog_Reason_Carnival = 75,
    ELog_Reason_BranchTask = 76,
    ELog_Reason_PurcharseLimit = 77,
    ELog_Reason_OpenValueablebox = 78,
    ELog_Reason_DevilSquareSweep = 79,
    ELog_Reason_BloodyCastleSweep = 80,
    ELog_Reason_BuyMonthCard = 81,
    ELog_Reason_PetSoulPlunder = 82,
    ELog_Reason_Escort = 83,
    ELog_Reason_ActiveSkillPage = 84,
    ELog_Reason_RechangeItemSys = 85,
    ELog_Reason_OpenGoldenBox = 86,
    ELog_Reason_GoldenBoxExpire = 87,
    ELog_Reason_GoldTree = 88,
    /// <summary>
    /// The numbering goes from 88 straight to 90; 89 has no member.
    /// </summary>
    ELog_Reason_RedEnvelope = 90,
    ELog_Reason_Supplication = 91,
    ELog_Reason_BlueBuyRedCrystal = 92,
    ELog_Reason_GiftDeliver = 93,
    ELog_Reason_ArtifactUp = 94,
    ELog_Reason_ArtifactRankUp = 95,
    ELog_Reason_SignetStarLvUp = 96,
    ELog_Reason_ElementComposite = 97,
    ELog_Reason_TimerRefresh = 98,
    ELog_Reason_AddIngroupPvpChallengeCount = 99,
    ELog_Reason_Fund = 100,
    ELog_Reason_ArtifactEquipElement = 101,
    ELog_Reason_ArtifactUnEquipElement = 102,
    ELog_Reason_ElementCompound = 103,
    /// <summary>
    /// No member takes 104; the numbering resumes at 105.
    /// </summary>
    ELog_Reason_RevOperateActionTaskReward = 105,
    ELog_Reason_SendPurcharseItemToPlayer = 106,
    ELog_Reason_CRYSTALSCENE_LEFTGATHERTIMES_CHANGE = 107,
    ELog_Reason_GMCommand = 108,
    ELog_Reason_HOT_ACTION = 109,
    ELog_Reason_Normal_Task = 110,
    ELog_Reason_Item_Refine = 111,
    ELog_Reason_GMTool_Modify = 112,
    ELog_Reason_ResetSweepNum = 113,
    ELog_Reason_PvpSolo = 114,
    ELog_Reason_FightHandler = 115,
    ELog_Reason_LUA = 116,
    ELog_Reason_AfterPlayerSceneLoaded = 117,
    ELog_Reason_MP_CHANGE = 118,
    ELog_Reason_LV_CHANGE = 119,
    ELog_Reason_ResetPlayerCrystalGatherTimes = 120,
    ELog_Reason_TryUpdateDbInfo = 121,
    ELog_Reason_EnterCopyConsume = 122,
    ELog_Reason_ActionPoint_Unable = 123,
    ELog_Reason_INGROUP_PVPLEFTTIMES_CHANGE = 124,
    ELog_Reason_Update_Energy = 125,
    ELog_Reason_InfinitiveTowerEmergy = 126,
    ELog_Reason_InfinitiveToweOneButton = 127,
    ELog_Reason_InfinitiveTowePVEEnd = 128,
    ELog_Reason_EscortInvincible = 129,
    ELog_Reason_ActiveUnionBuffAllMember = 130,
    ELog_Reason_CreateUnion = 131,
    ELog_Reason_AccuseUnion = 132,
    ELog_Reason_ActiveUnionBuffOwn = 133,
    ELog_Reason_Dress = 134,
    ELog_Reason_RechargePintExchange = 135,
    ELog_Reason_OperationAction = 136,
    ELog_Reason_IntervalSave = 137,
    ELog_Reason_WorldMapAward = 138,
    ELog_Reason_TransActive = 139,
    ELog_Reason_TransUpgradeStarNum = 140,
    ELog_Reason_TransUpgradeSkill = 141,
    ELog_Reason_ModifyRoleName = 142,
    ELog_Reason_ScriptOpenBox = 143,
    ELog_Reason_DailyTaskActivenessBox = 144,
}
public enum ENpcDlgType
{
    Normal = 0,
    AcceptTask = 1,
    SubmitTask = 2,
}
public enum ENpcFacingType
{
    Default = 0,
    LocalPlayer = 1,
    Monster = 2,
}
/// <summary>
/// E_OBJ_INVALID at 0 makes a zero-initialized object type read as invalid rather than as a player.
/// </summary>
public enum EObjType
{
    E_OBJ_INVALID = 0,
    E_OBJ_PLAYER = 1,
    E_OBJ_MONSTER = 2,
    E_OBJ_PET = 3,
    E_OBJ_SIMROBOT = 4,
}
public enum EOnlineRewardReturnCode
{
    E_ONLINE_REWARD_SUCCESS = 57000,
    E_ONLINE_REWARD_FAILED = 57001,
}
/// <summary>
/// Two large values with nothing named between them, so this enum cannot be walked as a range the
/// way the small enums can.
/// </summary>
public enum EOpFeedback
{
    BagFull = 1006006,
    InProtectTime = 1008002,
}
/// <summary>
/// 63000 is success; 63002 separates an already-received case from the general failure at 63001.
/// </summary>
public enum EOperateActionRst
{
    E_OperateAction_OK = 63000,
    E_OperateAction_Fail = 63001,
    E_OperateAction_Already_Rev = 63002,
}
/// <summary>
/// Zero is the common default and the other values start at 13, so casting 1 to 12 to this type
/// gives unnamed values; E_PPT_MAX (26) is one past the last value (25) and can bound a loop or
/// size an array.
/// </summary>
public enum EPaymentPlatformType
{
    E_PPT_COMMON = 0,
    E_PPT_GOOGLEPLAY = 13,
    E_PPT_ONESTORE = 14,
    E_PPT_NSTORE = 15,
    E_PPT_HG_KAKAO_GOOGLE = 16,
    E_PPT_TG_GOOGLE = 17,
    E_PPT_TG_MOL = 18,
    E_PPT_KOREA_IOS = 19,
    E_PPT_TG_IOS = 20,
    E_PPT_GF_IOS = 21,
    E_PPT_TW_OFFLINE = 22,
    E_PPT_HG_KAKAO_ONESTORE = 23,
    E_PPT_GF365_GOOGLE = 24,
    E_PPT_KOREA_IOS_GF365 = 25,
    E_PPT_MAX = 26,
}
/// <summary>
/// Runs from 0 to 22 without gaps and has no maximum sentinel, unlike the payment enum above. Equal
/// numbers in the two enums do not always carry matching names (14 and 20 differ, for example), so
/// casting a number from one enum to the other does not preserve the platform name.
/// </summary>
public enum EPlatformType
{
    E_PT_NULL = 0,
    E_PT_360 = 1,
    E_PT_UC = 2,
    E_PT_BD = 3,
    E_PT_ND = 4,
    E_PT_BD_IOS = 5,
    E_PT_TX_MQQ = 6,
    E_PT_TX_WX = 7,
    E_PT_VIETNAM = 8,
    E_PT_XIAOMI = 9,
    E_PT_XG = 10,
    E_PT_XIAOMI_NET = 11,
    E_PT_TW = 12,
    E_PT_GOOGLEPLAY = 13,
    E_PT_FACEBOOK = 14,
    E_PT_NSTORE_NAVER = 15,
    E_PT_THE9_XCS = 16,
    E_PT_TG = 17,
    E_PT_BM = 18,
    E_PT_KAKAO = 19,
    E_PT_KOREA_IOS = 20,
    E_PT_TG_IOS = 21,
    E_PT_GF_IOS = 22,
}
public enum EPlayerType
{
    Unknow = 0,
    Local = 1,
    Remote = 2,
    AIRemote = 3,
    LocalUI = 4,
    LocalWingUI = 5,
    LocalVariant = 6,
}
public enum EPvpPrizeType
{
    E_PVP_PRIZE_SCORE = 0,
    E_PVP_PRIZE_RANK = 1,
    E_INGROUPPVP_PRIZE_RANK = 2,
}
/// <summary>
/// With Unknow at -1, Defence and Attack take 0 and 1, and Num (2) equals their count, which fits
/// an array of two; a zero-initialized field reads as Defence, not Unknow.
/// </summary>
public enum EQTEStepType
{
    Unknow = -1,
    Defence = 0,
    Attack = 1,
    Num = 2,
}
/// <summary>
/// Zero is a real role, and the two robot kinds are 1 and 2, so any nonzero member marks a robot.
/// </summary>
public enum EQualifyingRoleType
{
    E_QMRT_ROLE = 0,
    E_QMRT_NORMAL_ROBOT = 1,
    E_QMRT_SUPER_ROBOT = 2,
}
/// <summary>
/// The rank center codes share one block across three enums without overlap: token query 67000 to
/// 67001, sending 67002 to 67003, receiving 67004 to 67007.
/// </summary>
public enum EQueryRankCenterTokenRst
{
    E_QueryRankCenterTokenRst_OK = 67000,
    E_QueryRankCenterTokenRst_Failed = 67001,
}
/// <summary>
/// Declared before the send enum but numbered after it; the values, not the order in the file, set
/// the block.
/// </summary>
public enum ERankCenterRecvHeartRst
{
    E_ERankCenterRecvHeartRst_OK = 67004,
    E_ERankCenterRecvHeartRst_MaxTimes = 67005,
    E_ERankCenterRecvHeartRst_Failed = 67006,
    E_ERankCenterRecvHeartRst_InvalidControl = 67007,
}
public enum ERankCenterSendHeartRst
{
    E_ERankCenterSendHeartRst_OK = 67002,
    E_ERankCenterSendHeartRst_Failed = 67003,
}
public enum ERapidShowType
{
    Direct = 0,
    FromEquipBtn = 1,
    FromCloseBtn = 2,
}
/// <summary>
/// Zero is a real choice, the revive-coin rebirth, so an unset field reads as that kind rather than
/// as none; values 5 to 7 are the automatic rebirth kinds.
/// </summary>
public enum ERebirthType
{
    E_REBIRTH_USE_REVIVECOIN = 0,
    E_REBIRTH_USE_CRYSTAL = 1,
    E_REBIRTH_FREE = 2,
    E_REBIRTH_IMMOTRALBUFF = 3,
    E_REBIRTH_TOWERNEWFLOOR = 4,
    E_REBIRTH_SIMPLAYER_AUTOREBIRTH = 5,
    E_REBIRTH_UNIONFIGHT_AUTOREBIRTH = 6,
    E_REBIRTH_GOLDENHALL_GUARD_AUTOREBIRTH = 7,
}
/// <summary>
/// 54700 is success; this block sits 100 above the daily sign-in codes at 54600.
/// </summary>
public enum EReceiveReachLevelGiftReturnCode
{
    ReachLevelGift_SUCCESS = 54700,
    ReachLevelGift_LEVEL_NOT_ENOUGH = 54701,
    ReachLevelGift_SYS_ERROR = 54702,
    ReachLevelGift_ALREAD_REV = 54703,
    ReachLevelGift_BAG_GRID_NOT_ENOUGH = 54704,
}
/// <summary>
/// 84500 is success; the two NOT_ENOUGH values separate a shortage of points from a shortage of
/// remaining exchanges, and both differ from the general failure 84501.
/// </summary>
public enum ERechargePointExchangeOptRst
{
    ERechargePointExchangeOptRst_SUCCESS = 84500,
    ERechargePointExchangeOptRst_FAILED = 84501,
    ERechargePointExchangeOptRst_POINT_NOT_ENOUGH = 84502,
    ERechargePointExchangeOptRst_TIMES_NOT_ENOUGH = 84503,
}
/// <summary>
/// RCT_Null at 0 and RCT_Max at 18 bracket the reloadable kinds 1 to 17, so the check value &gt;
/// RCT_Null and value &lt; RCT_Max accepts exactly the named kinds.
/// </summary>
public enum EReloadConfigType
{
    RCT_Null = 0,
    RCT_Carnival = 1,
    RCT_Recharge = 2,
    RCT_GoldenBox = 3,
    RCT_GoldTree = 4,
    RCT_BlueBuyRedCrystal = 5,
    RCT_MonsterAtt = 6,
    RCT_DropAtt = 7,
    RCT_DropRank = 8,
    RCT_ItemAtt = 9,
    RCT_WorldPar = 10,
    RCT_OpenValuablebox = 11,
    RCT_ItemMall = 12,
    RCT_ExchangeAction = 13,
    RCT_ReloadScript = 14,
    RCT_ReloadCopyScript = 15,
    RCT_RechargePointExchange = 16,
    RCT_CrossBattle = 17,
    RCT_Max = 18,
}
public enum ERemotePlayerRSInMC
{
    EmotePlayerRSInMC_General = 0,
    EmotePlayerRSInMC_Friend = 1,
    EmotePlayerRSInMC_BigR = 2,
}
/// <summary>
/// 3000 is success and 3001 to 3005 are failures; the delete codes that follow use the same layout
/// in the 4000 block.
/// </summary>
public enum ERoleCreateRst
{
    CREATE_SUC = 3000,
    ACCOUNT_NOTEXIST = 3001,
    NICK_DUPLICATE = 3002,
    MAX_ROLENUM = 3003,
    INVALID_ROLENAME = 3004,
    UNKNOW_ERROR = 3005,
}
/// <summary>
/// UNKNOW_ERROR_1 is a separate member from ERoleCreateRst.UNKNOW_ERROR, and the two hold 4004 and
/// 3005.
/// </summary>
public enum ERoleDelRst
{
    DEL_SUC = 4000,
    ACCOUNT_NOT_EXIST = 4001,
    ROLE_NOTEXIST = 4002,
    ROLE_ISUNIONOWNER = 4003,
    UNKNOW_ERROR_1 = 4004,
}
/// <summary>
/// 59000 is success; 59001 and 59002 are two distinct system-error values, so code that maps
/// results to messages sees them as different cases.
/// </summary>
public enum EScoopMineRst
{
    E_ScoopMine_Success = 59000,
    E_ScoopMine_SysError = 59001,
    E_ScoopIng_SysError = 59002,
    E_ScoopMine_NotEnough_Crystal = 59003,
    E_ScoopMine_BagFull_Crystal = 59004,
    E_ScoopMine_Exeing_Buff = 59005,
    E_ScoopMine_NotEnough_BuffItem = 59006,
}
/// <summary>
/// Starts at 1, so 0 is not an event; 7 covers events outside the six specific checks.
/// </summary>
public enum ESecurityEvent
{
    E_SECURITY_CD_FAILED = 1,
    E_SECURITY_SKILL_FAILED = 2,
    E_SECURITY_HP_FAILED = 3,
    E_SECURITY_DMG_FAILED = 4,
    E_SECURITY_MONSTERTYPE_FAILED = 5,
    E_SECURITY_MONSTERNUM_FAILED = 6,
    E_SECURITY_OTHER_EVENT = 7,
}
/// <summary>
/// Starts at 1, so a zero-initialized status matches no member instead of reading as uninitialized.
/// </summary>
public enum EServerStatus
{
    ESS_UNINIT = 1,
    ESS_STARTED = 2,
    ESS_MANUAL_SHUTDOWNING = 3,
}
/// <summary>
/// Each value is a distinct power of two from 4 to 4096, so several types can be OR-ed into one int
/// and tested with AND: MainCity (4) OR Gate (512) gives 516, and 516 AND 512 is nonzero. There is
/// no Flags attribute, so ToString on a combined value such as 516 prints the number, not the
/// names.
/// </summary>
public enum EServerType
{
    EST_MainCityServer = 4,
    EST_DBServer = 8,
    EST_CenterServer = 16,
    EST_LoginServer = 32,
    EST_GateServer = 512,
    EST_MiscServer = 1024,
    EST_CrossCopyMapServer = 2048,
    EST_InGroupCopyMapServer = 4096,
}
/// <summary>
/// Unknow is -1 and the real kinds start at 1, so 0 has no member; Num (4) is one past Fly (3), but
/// with Stamp at 1 only three real kinds lie below it.
/// </summary>
public enum EShowButtonType
{
    Unknow = -1,
    Stamp = 1,
    FadeInPop = 2,
    Fly = 3,
    Num = 4,
}
/// <summary>
/// 54600 is success; the reach-level gift codes start 100 higher, at 54700.
/// </summary>
public enum ESignDailyReturnCode
{
    SignDaily_SUCCESS = 54600,
    SignDaily_GET_GIFT_FAIL = 54601,
    SignDaily_SYS_ERROR = 54602,
}
public enum ESkillDirection
{
    Unknow = 0,
    Forward = 1,
    RightToLeft = 2,
    LeftToRight = 3,
    Quake = 4,
    Rand = 5,
}
public enum ESpecialMonsterType
{
    Normal = 0,
    BloodCastleCoffin = 1,
    BloodCastleBoss = 2,
}
/// <summary>
/// A single code, 69800, with no numeric link to ESrvNotifyType, whose similarly named member holds
/// 1.
/// </summary>
public enum ESrvNotifyCode
{
    ESrvNotifyCode_NotAllPlayerLoadComplete = 69800,
}
public enum ESrvNotifyType
{
    E_SRV_NOTIFY_NOTHISMONSTER = 0,
    E_SRV_NOTIFY_NOTALLPLAYERLOADCOMPLETE = 1,
}
public enum EStrCategory
{
    LevelHint = 0,
    OperationFeedback = 1,
    CommonString = 2,
}
/// <summary>
/// 84000 is success and 84001 to 84006 are failures, including a separate value for incorrect
/// arguments from the client.
/// </summary>
public enum ESupplicationRst
{
    ESupplication_OK = 84000,
    ESupplication_NO_ENOUGH_GOLD = 84001,
    ESupplication_NO_ENOUGH_CRYSTAL = 84002,
    ESupplication_ALL_ATTRS_ARE_MAX = 84003,
    ESupplication_CAN_NOT_REOPEN = 84004,
    ESupplication_SYSTEM_ERROR = 84005,
    ESupplication_CLIENT_ARG_INCORRECT = 84006,
}
public enum ESweepRst
{
    E_SWEEP_OK = 32000,
    E_SWEEP_NO_LEFTTIMES = 32001,
    E_SWEEP_STONE_NOTENOUGH = 32002,
    E_SWEEP_LOCKED_LEVEL = 32003,
    E_SWEEP_UNKNOWN_LEVELTYPE = 32004,
    E_SWEEP_NOT_IN_MAINCITY = 32005,
    E_SWEEP_UNKNOWN_ERROR = 32006,
    E_SWEEP_ACTIONPOINT_NOTENOUGH = 32007,
    E_SWEEP_GET_LIMIT = 32008,
    E_SWEEP_VIP_NOTENOUGH = 32008,
    E_SWEEP_PRE_COND_FAILED = 32009,
}
public enum ETaskCondType
{
    EMobileTaskCondInvalid = 0,
    EMobileTaskCondPassCopyStar = 1,
    EMobileTaskCondKillMonster = 2,
    EMobileTaskCondGatherItem = 3,
    EMobileTaskCondChat = 4,
    EMobileTaskCondLevel = 5,
    EMobileTaskCondPassCopyTimes = 6,
    EMobileTaskPlayerFightingNum = 7,
}
public enum ETeleComoperType
{
    E_TCT_NULL = 0,
    E_TCT_CMCC = 1,
    E_TCT_CU = 2,
    E_TCT_CT = 3,
}
/// <summary>
/// Null at 0 and MAX at 16 bracket the fifteen activation kinds, 1 to 15.
/// </summary>
public enum ETitleActiveType
{
    ETitleActiveType_Null = 0,
    ETitleActiveType_OccupyTower = 1,
    ETitleActiveType_UnionManor = 2,
    ETitleActiveType_FastestKillUnionBoss = 3,
    ETitleActiveType_FinishTask = 4,
    ETitleActiveType_FinishAchievement = 5,
    ETitleActiveType_UseItem = 6,
    ETitleActiveType_FightingRanklist = 7,
    ETitleActiveType_LevelRanklist = 8,
    ETitleActiveType_UnionRanklist = 9,
    ETitleActiveType_GoldRanklist = 10,
    ETitleActiveType_PetRanklist = 11,
    ETitleActiveType_TowerRanklist = 12,
    ETitleActiveType_QualifyingRanklist = 13,
    ETitleActiveType_CrossPVPRanklist = 14,
    ETitleActiveType_VipLevel = 15,
    ETitleActiveType_MAX = 16,
}
/// <summary>
/// Forever at 0 is what an unset expiry reads as.
/// </summary>
public enum ETitleExpireType
{
    ETitleExpireType_Forever = 0,
    ETitleExpireType_Cycle = 1,
    ETitleExpireType_Timeline = 2,
}
/// <summary>
/// Codes are grouped by tens: 8470x covers requests and 8471x to 8476x cover the other actions. In
/// the groups from 84710 to 84760, a units digit of 1 is success and 2 is an unknown error, as with
/// 84741 and 84742; 84763 is the only value above 2 in those groups. 84700 is a general unknown
/// error outside them.
/// </summary>
public enum ETransOpRst
{
    ETransOpUnknownError = 84700,
    ETransReqSucceed = 84701,
    ETransReqUnknownError = 84702,
    ETransReqInCD = 84703,
    ETransLeaveTransSucceed = 84704,
    ETransActiveSucceed = 84711,
    ETransActiveUnknownError = 84712,
    ETransEquipSucceed = 84721,
    ETransEquipUnknownError = 84722,
    ETransCarrySucceed = 84731,
    ETransCarryUnknownError = 84732,
    ETransUpgradeStarSucceed = 84741,
    ETransUpgradeStarUnknownError = 84742,
    ETransUpgradeSkillSucceed = 84751,
    ETransUpgradeSkillUnknownError = 84752,
    ETransInfoReqSucceed = 84761,
    ETransInfoReqUnknownError = 84762,
    ETransInfoReqPlayerDie = 84763,
}
/// <summary>
/// Starts at 1 with no zero member; 1 to 4 do not follow the tens digits of ETransOpRst, where the
/// 8473x group sits between the equip and star groups, so no arithmetic turns a type into its
/// result code.
/// </summary>
public enum ETransOpType
{
    ETransActive = 1,
    ETransEquip = 2,
    ETransUpgradeStar = 3,
    ETransUpgradeSkill = 4,
}
/// <summary>
/// AllowAll at 0 is what an unset condition reads as; 1 and 2 tighten entry step by step.
/// </summary>
public enum EUnionApplyCond
{
    EUnionApplyAllowAll = 0,
    EUnionApplyNeedAgree = 1,
    EUnionApplyDenyAll = 2,
}
public enum EUnionDonateType
{
    EUnionDonateNormal = 0,
    EUnionDonateMid = 1,
    EUnionDonateHigh = 2,
}
public enum EUnionManorDetailBtnType
{
    UNKNOW = 0,
    BID = 1,
    BIDRANK = 2,
    ENTERFIGHT = 3,
}
/// <summary>
/// Consecutive values from 0, so they work as indices or shift counts but not as masks to OR
/// together: Elite (1) OR ViceOwner (2) gives 3, which no member names.
/// </summary>
public enum EUnionMemberInfoFlag
{
    EUnionMemberIsOnline = 0,
    EUnionMemberIsElite = 1,
    EUnionMemberIsViceOwner = 2,
}
/// <summary>
/// 36000 is success and 36001 to 36009 are failures in one unbroken block.
/// </summary>
public enum EUseItemResult
{
    UseItemSucceed = 36000,
    UseItemLevelError = 36001,
    UseItemUnknownError = 36002,
    UseItemJobError = 36003,
    UseItemInGuardUnionError = 36004,
    UseItemInGuardFightingError = 36005,
    UseItemCannotUseContinuousError = 36006,
    UseItem_Expire = 36007,
    UseItem_CrystalNotEnough = 36008,
    UseItem_NotEnoughItem = 36009,
}
public enum EVerifyActiveCodeResponseCode
{
    E_VAC_SUCCESS = 53200,
    E_VAC_SystemError = 53201,
    E_VAC_InvalidActiveCode = 53202,
}
/// <summary>
/// 58000 is success; 58005 reports a resource overflow, which is distinct from the space shortage
/// at 58004.
/// </summary>
public enum EVipRst
{
    E_VIP_OK = 58000,
    E_VIP_SYSTEM_ERROR = 58001,
    E_VIP_LEVEL_INVALID = 58002,
    E_VIP_HAVE_PICKED = 58003,
    E_VIP_NO_ENOUGH_SPACE = 58004,
    E_VIP_RESOURCE_OVERFLOW = 58005,
    E_VIP_COST_NOT_ENOUGH = 58006,
}
/// <summary>
/// Starts at 1, so 0 is no response code; only 1 reports an accepted command, and 2 to 8 are
/// refusals or errors.
/// </summary>
public enum EWebMonitorResponseCode
{
    EWMRC_CmdAccepted = 1,
    EWMRC_SystemError = 2,
    EWMRC_NoServerPkg = 3,
    EWMRC_SrvPkgExisted = 4,
    EWMRC_DowloadSrvPkgFailed = 5,
    EWMRC_SrvIsRunning = 6,
    EWMRC_NoLogMatch = 7,
    EWMRC_RoleNotOnline = 8,
}
/// <summary>
/// Values rise with the stage, from not open (1) through preparing (2) to fighting (3), so value
/// &gt;= E_WBAT_Preparing picks the two later stages, while 0 marks an invalid state.
/// </summary>
public enum EWorldBossActiveState
{
    E_WBAT_INVALID = 0,
    E_WBAT_NotOpen = 1,
    E_WBAT_Preparing = 2,
    E_WBAT_Fighting = 3,
}
#pragma warning restore 1591

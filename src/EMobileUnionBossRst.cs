/// <summary>
/// Union boss results for three requests share one numbering: info codes first, then fight codes,
/// then buff purchase codes. Only the first member has an explicit value, so each group's codes
/// depend on the sizes of the groups above it.
/// </summary>
public enum EMobileUnionBossRst
{
    EUnionBossInfoReqSucceed                   	        =2000,   // 公会BOSS信息请求成功
    EUnionBossInfoReqNotInUnion,                            // 没有参加公会
    EUnionBossInfoReqFailedUnknownError,                    // 失败或未知原因

    /// <summary>
    /// The fight request group starts here at 2003; adding an info code above would shift it and
    /// every later group.
    /// </summary>
    EUnionBossFightingReqSucceed,                           // 成功
    EUnionBossFightingReqNotInUnion,						// 没有参加公会
    EUnionBossFightingReqFightingNotOpen,                   // 公会BOSS还没有刷出来
    EUnionBossFightingReqFightingAlreadyOpen,               // 公会BOSS已经被刷出来，不能再开
    EUnionBossFightingReqInvalidBossIndex,                  // 不存在的公会BOSS
    EUnionBossFightingReqFailedPreCond,                     // 攻击公会BOSS的前提条件不满足
    EUnionBossFightingReqFailedLeftTimes,					// 攻击公会BOSS剩余次数不足
    EUnionBossFightingReqFailedUnionMoney,					// 公会金钱不足，扣费失败
    EUnionBossFightingReqFailedInterval,						// 攻击间隔不足，每次攻击都有冷却时间
    EUnionBossFightingReqFailedUnknownError,					// 其他失败原因

    /// <summary>
    /// The buff purchase group starts here at 2013 and ends at 2021 with the unknown-error code.
    /// </summary>
    EUnionBossFightingBuffBuySucceed,                       // 购买BUFF成功
    EUnionBossFightingBuffBuyNotInUnion,                    // 没有参加公会
    EUnionBossFightingBuffBuyFightingNotOpen,               // 公会BOSS还没有刷出来
    EUnionBossFightingBuffBuySelfNotInFighting,             // 自己不在公会BOSS中
    EUnionBossFightingBuffBuyDuplicateBuy,					// 重复采购
    EUnionBossFightingBuffBuyNotEnoughCrystal,				// 水晶不足
    EUnionBossFightingBuffBuyNoThisBuff,						// 战神像的BUFF列表中没有当前BUFF
    EUnionBossFightingBuffBuyErrorCrystalNum,				// 错误水晶数量，包括晶石不足
    EUnionBossFightingBuffBuyFailedUnknownError,				// 失败或未知原因
};

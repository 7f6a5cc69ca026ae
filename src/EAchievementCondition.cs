public enum EAchievementCondition
{
    /// <summary>
    /// The server sends these condition ids. Each numeric value must stay fixed, because
    /// renumbering one makes the client show progress for the wrong achievement.
    /// </summary>
    AchievementCondition_PolishEquip = 1,                   // 强化装备
    AchievementCondition_UpgradeEquipDiscard = 2,           // 升级装备（只升级，不强化）
    
    AchievementCondition_ObtainGem = 3,                     // 获得宝石
    AchievementCondition_SoulPalaceEnableEquipSuit = 4,     // 激活套装

    AchievementCondition_ShopSell = 5,                       // 出售商店物品
    AchievementCondition_ShopBuy = 6,                        // 购买商店物品

    /// <summary>
    /// The ObtainGuardianStar ids occupy 7 to 10 in sequence, so ExtN equals the base value plus N.
    /// </summary>
    AchievementCondition_ObtainGuardianStar = 7,             // 获得契约妖精：前提解锁契约系统
    AchievementCondition_ObtainGuardianStarExt1 = 8,         // 获得契约妖精Ext1
    AchievementCondition_ObtainGuardianStarExt2 = 9,         // 获得契约妖精Ext2
    AchievementCondition_ObtainGuardianStarExt3 = 10,         // 获得契约妖精Ext3
    AchievementCondition_UpgradeGuardianStar = 11,          // 强化契约妖精等级（成）

    /// <summary>
    /// The Maya ids occupy 12 to 16. SmeltPart is 13 and its ExtN variants follow at 13 + N.
    /// </summary>
    AchievementCondition_MayaSuperAbsorb = 12,               // 一键玛雅重铸
    AchievementCondition_MayaSmeltPart = 13,                // 玛雅重铸部件
    AchievementCondition_MayaSmeltPartExt1 = 14,             // 玛雅重铸部件Ext1
    AchievementCondition_MayaSmeltPartExt2 = 15,             // 玛雅重铸部件Ext2
    AchievementCondition_MayaSmeltPartExt3 = 16,             // 玛雅重铸部件Ext3

    AchievementCondition_InfinitiveTowerPass = 17,          // 无限塔通关
    AchievementCondition_AbyssPass = 18,                    // 深渊通关

    AchievementCondition_CopyPass = 19,                     // 普通副本通关
    AchievementCondition_CopyStars = 20,                    // 获得指定星级副本个数：1星、2星、3星

    /// <summary>
    /// The union boss ids occupy 21 to 30, so ExtN equals 21 + N. All ten share one meaning and
    /// differ only in their id.
    /// </summary>
    AchievementCondition_UnionDefeatBoss = 21,  // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt1 = 22,  // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt2 = 23,  // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt3 = 24,  // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt4 = 25,  // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt5 = 26, // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt6 = 27,  // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt7 = 28,  // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt8 = 29,   // 公会 boss 挑战成功
    AchievementCondition_UnionDefeatBossExt9 = 30,  // 公会 boss 挑战成功

    /// <summary>
    /// The world boss last-hit ids occupy 31 to 35, so ExtN equals 31 + N.
    /// </summary>
    AchievementCondition_WorldBossLastHit = 31,                 // 世界 boss 最后一击
    AchievementCondition_WorldBossLastHitExt1 = 32,             // 世界 boss 最后一击
    AchievementCondition_WorldBossLastHitExt2 = 33,             // 世界 boss 最后一击
    AchievementCondition_WorldBossLastHitExt3 = 34,             // 世界 boss 最后一击
    AchievementCondition_WorldBossLastHitExt4 = 35,             // 世界 boss 最后一击

    /// <summary>
    /// The world boss damage-rank ids occupy 36 to 40, so ExtN equals 36 + N.
    /// </summary>
    AchievementCondition_WorldBossHurtRank = 36,                // 世界 boss 伤害排名
    AchievementCondition_WorldBossHurtRankExt1 = 37,            // 世界 boss 伤害排名
    AchievementCondition_WorldBossHurtRankExt2 = 38,            // 世界 boss 伤害排名
    AchievementCondition_WorldBossHurtRankExt3 = 39,            // 世界 boss 伤害排名
    AchievementCondition_WorldBossHurtRankExt4 = 40,            // 世界 boss 伤害排名

    AchievementCondition_KillWorldBoss = 41,                    // 杀死世界boss无伤亡
    AchievementCondition_RankList = 42,                         // 上竞榜
    AchievementCondition_RankBattle = 43,                       // 冠军战
    AchievementCondition_1V1Bonus = 44,                         // 决斗擂台获得奖励
    AchievementCondition_OccupyTowerDefeatRival = 45,           // 占领比武塔击败塔上的其他玩家

    AchievementCondition_FightPoints = 46,   // 战斗力

    AchievementCondition_PetUpgrade = 47,   // 精灵强化
    AchievementCondition_PetSkill = 48,   // 精灵技能

    AchievementCondition_BuyActionPoints=49,//购买精力
    AchievementCondition_BuyCoins=50,       //购买金币
    AchievementCondition_ObtainCoins=51,    //普通副本通关获得金币
    AchievementCondition_ObtainBlueCrystal=52,//获得蓝钻

    /// <summary>
    /// The NormalAttackCarom ids occupy 53 to 60, so ExtN equals 53 + N.
    /// </summary>
    AchievementCondition_NormalAttackCarom = 53,    //伤害反弹值

    AchievementCondition_NormalAttackCaromExt1 = 54,   //伤害反弹值
    AchievementCondition_NormalAttackCaromExt2 = 55,   //伤害反弹值
    AchievementCondition_NormalAttackCaromExt3 = 56,   //伤害反弹值
    AchievementCondition_NormalAttackCaromExt4 = 57,   //伤害反弹值
    AchievementCondition_NormalAttackCaromExt5 = 58,   //伤害反弹值
    AchievementCondition_NormalAttackCaromExt6 = 59,   //伤害反弹值
    AchievementCondition_NormalAttackCaromExt7 = 60,   //伤害反弹值

    /// <summary>
    /// These suit variants belong to SoulPalaceEnableEquipSuit, which is 4, but their ids are 61 to
    /// 67. ExtN equals 60 + N, not 4 + N.
    /// </summary>
    AchievementCondition_SoulPalaceEnableEquipSuitExt1 = 61,     // 激活套装Ext1
    AchievementCondition_SoulPalaceEnableEquipSuitExt2 = 62,     // 激活套装Ext2
    AchievementCondition_SoulPalaceEnableEquipSuitExt3 = 63,     // 激活套装Ext3
    AchievementCondition_SoulPalaceEnableEquipSuitExt4 = 64,     // 激活套装Ext4
    AchievementCondition_SoulPalaceEnableEquipSuitExt5 = 65,     // 激活套装Ext5
    AchievementCondition_SoulPalaceEnableEquipSuitExt6 = 66,     // 激活套装Ext6
    AchievementCondition_SoulPalaceEnableEquipSuitExt7 = 67,     // 激活套装Ext7

    AchievementCondition_QteScritchScreenTimes = 68,            // qte划屏
    /// <summary>
    /// UpgradeEquip is 69, separate from PolishEquip (1) and UpgradeEquipDiscard (2), which share
    /// its label. Its Ex variants run from 70 to 78, so ExN equals 69 + N.
    /// </summary>
    AchievementCondition_UpgradeEquip=69,                      //强化装备
    AchievementCondition_UpgradeEquipEx1 = 70,    //强化装备
    AchievementCondition_UpgradeEquipEx2 = 71,    //强化装备
    AchievementCondition_UpgradeEquipEx3 = 72,    //强化装备
    AchievementCondition_UpgradeEquipEx4 = 73,    //强化装备
    AchievementCondition_UpgradeEquipEx5 = 74,    //强化装备
    AchievementCondition_UpgradeEquipEx6 = 75,    //强化装备
    AchievementCondition_UpgradeEquipEx7 = 76,    //强化装备
    AchievementCondition_UpgradeEquipEx8 = 77,    //强化装备
    AchievementCondition_UpgradeEquipEx9 = 78,    //强化装备

    /// <summary>
    /// PetQuality is 80, with Ex1 at 81 and Ex2 at 82. PetLevel follows at 83.
    /// </summary>
    AchievementCondition_PetNum = 79,             //精灵数量
    AchievementCondition_PetQuality = 80,         //精灵品阶
    AchievementCondition_PetQualityEx1 = 81,      //精灵品阶
    AchievementCondition_PetQualityEx2 = 82,      //精灵品阶
    AchievementCondition_PetLevel = 83,           //精灵等级

    AchievementCondition_OneEquipUpgraded = 84,    //一件装备达到指定强化等级

    /// <summary>
    /// 85 is the highest condition in use. New conditions go at 86 or above, below Max.
    /// </summary>
    AchievementCondition_CrystalSceneKillPlayerNum = 85,    //水晶战场击杀玩家次数 

    /// <summary>
    /// Max is 128, not 86, so ids 86 to 127 stay free. Treat 128 as an upper bound, for example as
    /// the size of a per-condition table.
    /// </summary>
    AchievementCondition_Max = 128,
}

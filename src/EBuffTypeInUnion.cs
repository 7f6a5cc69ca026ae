/// <summary> 联盟Buff类型 </summary>
public enum EBuffTypeInUnion
{
    /// <summary>
    /// Null is 0 and means no buff. The values 1 to 15 alternate between experience, coin, attack
    /// and blood per content type.
    /// </summary>
    EBuffType_Null = 0,
    EBuffType_BloodyCastle_EXP = 1,         // 血色城堡经验
    EBuffType_DevilSquare_Coin = 2,         // 恶魔广场金币
    EBuffType_SingleCopy_EXP = 3,           // 单人副本经验
    EBuffType_TeamCopy_EXP = 4,             // 组队副本经验
    EBuffType_SingleCopy_COIN = 5,          // 单人副本金币
    EBuffType_TeamCopy_COIN = 6,            // 组队副本金币
    EBuffType_SingleCopy_ATTACK = 7,        // 单人副本攻击
    EBuffType_TeamCopy_ATTACK = 8,          // 组队副本攻击
    EBuffType_SingleCopy_BLOOD = 9,         // 单人副本血量
    EBuffType_TeamCopy_BLOOD = 10,          // 组队副本血量
    EBuffType_WorldBossCopy_ATTACK = 11,    // 世界boss攻击
    EBuffType_WorldBossCopy_EXP = 12,       // 世界boss经验
    EBuffType_WorldBossCopy_COIN = 13,      // 世界boss金币
    EBuffType_Escort_EXP = 14,              // 护送经验
    EBuffType_Escort_COIN = 15,             // 护送金币
}

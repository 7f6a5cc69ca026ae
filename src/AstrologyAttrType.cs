/// <summary> 占星属性类型 </summary>
public enum AstrologyAttrType
{
    /// <summary>
    /// Values 1 to 11 run in sequence, but TOUGH is 27. The numbers are attribute ids, so do not
    /// compact them. No member is 0, so default(AstrologyAttrType) is not a named attribute.
    /// </summary>
    HIT = 1,            // 命中
    DODGE = 2,          // 闪避
    MAX_HP = 3,         // 最大生命
    MAX_MP = 4,         // 最大魔法
    BLOCK = 5,          // 格挡
    CRI = 6,            // 会心
    CRI_ADD = 7,        // 会心加成
    PET_CRI = 8,        // 精灵会心
    PET_DMG_REDUCE = 9, // 精灵伤害减免
    ATK_ADD = 10,       // 攻击加成
    DEF_ADD = 11,       // 防御加成
    TOUGH = 27,         // 韧性
}

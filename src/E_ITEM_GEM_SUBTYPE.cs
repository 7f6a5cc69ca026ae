/// <summary>
/// SIZE counts the subtypes including NULL, giving 9.
/// </summary>
public enum E_ITEM_GEM_SUBTYPE {
    NULL = 0,
    HIT, // 命中
    DODGE, // 闪避
    HP, // 气血
    MP, // 内力
    CRIT, // 暴击率
    CRIT_ADD, // 暴击伤害
    ATK, // 攻击
    DEF, // 防御
    SIZE,
};

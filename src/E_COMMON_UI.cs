/// <summary>
/// Num stays last because it equals the number of panels before it, 14; add new panels above it.
/// </summary>
public enum E_COMMON_UI {
   BAG, // 背包
   PET, // 龙界
   SKILL, // 技能
   ASTROLOGY, // 占星
   STRENGTH, // 强化
   MAYA, //　魔力
   TEMPLE, //怨念神殿
   UNION, // 公会
   SELL, // 珍藏
   ACHIEVEMENT, // 功勋
   SUPPLICATION,    // 古神祈福
   ARTIFACT,        // 龙王秘宝
   ROLETITLE,       // 爵位系统
   Variant,// 动态穿插
   Num,    // 面板数目
};

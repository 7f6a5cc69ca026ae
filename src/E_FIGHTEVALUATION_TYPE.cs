/// <summary>
/// Starts at 1, so 0 is not a valid category.
/// </summary>
public enum E_FIGHTEVALUATION_TYPE
{
	PET = 1, // 龙
	EQUIP, // 装备
	SKILL, // 战技
	MAYA, // 魔法阵
	ASTROLOGY, // 占星
	TEMPLE, // 强化
	WING, // 升阶
	GUARDIAN,  // 魔灵
	STRENGTH, // 强化
	GEM, // 宝石
	REFINED, // 炼魂
	SUPPLICATION,    // 古神祈福，也就是世界树
	ARTIFACT,         // 龙王秘宝
}

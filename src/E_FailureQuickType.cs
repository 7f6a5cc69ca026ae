/// <summary>
/// F_Size is the count and must remain the last, highest value.
/// </summary>
public enum E_FailureQuickType
{
	F_UNKNOW = 0,
	F_STRENGTHEN = 1, // 身上7件装备
	F_WING = 2, // 升阶
	F_PET = 3, // 龙
	F_ASTROLOFY = 4, // 占星
	F_EQUIPTEMPLE = 5, // 装备关联
	F_MAYA = 6, // 魔法阵
	F_INLAY = 7, // 龙魂石
	F_GUARDIAN = 8, // 魔灵
	F_Size = 9,
}

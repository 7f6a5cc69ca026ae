/// <summary>
/// SIZE is 11, counting NULL.
/// </summary>
public enum E_ITEM_RES_SUBTYPE {
	NULL = 0,
	GOLD, // 金币
	BLUE_CRYSTAL, // 灰晶币
	RED_CRYSTAL, // 货晶币
	FAME, // 暂时没有用到
	HONOR, //荣誉值
	KNOWLEDGE, //见闻度
	PETSOUL, //兽魂
	EXP,//经验值
	ASTROLOGYCHIP,//星纹值
	Medal,       //龙魂值
	SIZE
};

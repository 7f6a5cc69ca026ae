/// <summary>
/// Implicit values reach SWEEPREEL at 18; later entries are fixed at 22, 23 and 25, so SIZE is 26.
/// </summary>
public enum E_ITEM_MISC_SUBTYPE {
	NULL = 0,
	GIFT, //包  *
	BLESS, //保护符
	SOUL, //祝福符
	STIVE,		 //洗练卷轴
	SPEAKER, //喇叭
	POTION, //药水
	GODCASTMATERIAL, //神铸材料
	
	PUNCHER, //打孔器
	RENEWBOOK, //洗练书
	PETPILL, //龙的药丸
	WINGSOUL, //翅膀升级材料
	
	MAYASTONE, //魔力石
	REBORNCOIN,		//转生夜币
	SKILLRESET, //洗点书
	JADE, //玉石
	BAGCHIP, //背包空间碎片
	SWEEPREEL, //找回卷轴
	
	EXPENDPROP = 22,	//物品消耗道具
	ACTIVITYLIMITEXPENDPROP = 23,//限时活动消耗类道具的子类型
	DRESSWING = 25, //锦衣翅膀
	SIZE
};

/// <summary>
/// NULL is 0, the default for an unset item type.
/// </summary>
public enum E_ITEM_TYPE {
	NULL = 0, //空
	WEAPON, //武器
	EQUIP, //装备
	ACCESSORY, //饰品
	WING, //翅膀
	GEM, //宝石
	QUEST,   //任务道具
	MISC,	//杂项道具
	RESOURCE,	//资源道具
	ELECOMS, //任务通讯道具支持
};

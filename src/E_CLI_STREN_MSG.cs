/// <summary>
/// Strengthen prompts use the 1004 block and run without gaps from 1004001 to 1004030; the two
/// final comments share the same text.
/// </summary>
public enum E_CLI_STREN_MSG
{
	NOT_ENUF_GOLD = 1004001,			//金币不足
	NOT_ENUF_CRYSTAL = 1004002,			//红晶不足
	NOT_ENUF_STIVE = 1004003,			//洗练卷轴不足
	CANT_DECOMPOSE = 1004004,			//该物品无法分解
	NO_EMPTY_SLOT = 1004005,			//没有空余栏位
	NOT_ENUF_BLESS_USE_CRYSTAL = 1004006,		//祝福道具不足 消耗红晶
	NOT_ENUF_SOUL_USE_CRYSTAL = 1004007,		//保护符不足 消耗红晶
	NONE_SELECTED = 1004008,			//没有物品被选中强化
	NOT_SUPPORTED = 1004009,			//暂不支持
	TYPE_NOT_MATCH = 1004010,			//物品和宝石类型不符
	NOT_UNLOCKED = 1004011,				//宝石洞是锁定的
	NOT_INLAYED = 1004012,				//没有宝石可以搬出
	NO_ROOM_FOR_DETACHED_GEM = 1004013,	        //背包已满
	ALREADY_UNLOCKED = 1004014,			//已经解锁过了
	UNLOCK_COST_TOOL = 1004015,			//解锁需要消耗道具
	UNLOCK_COST_CRYSTAL = 1004016,			//解锁需要消耗钱
	NOT_ENUF_STIVE_USE_CRYSTAL = 1004017,		//洗练卷轴不足 消耗红晶
	WILL_BIND = 1004018,			//放入后装备会绑定
	BLESS_SOUL_BOTH_USE_CRYSTAL = 1004019,		//保护符和祝福符都消耗红晶
	NOT_FIT_GEM_SLOT = 1004020,			//没有合适的龙魂石嵌入孔
	FIRST_NEED_UNLOCK_GEM_SLOT = 1004021,		//没有可镶嵌的宝石洞
	Reforg_VIP_LIMIT = 1004022,			//VIP等级不足洗练上限
	NOT_ENUF_PROTECT_ITEM = 1004023,		//保护符道具数目不足
	WILL_BIND_BY_INLAY = 1004024,
	WILL_BIND_BY_REROFG = 1004025,
	CHECK_STRENGTHEN_FAIL = 1004026,
	FAILUARE_DEMOTION_HINT = 1004027,     //强化失败降低星级
	STIVE_LOCK_COST = 1004028,             //洗练前锁孔消耗道具 红晶
	NOT_ENUF_PROTECT_ITEM_NOT_IN_MALL = 1004029, //保护符数目不足 且商城无该道具，消耗绑定红晶
	ADD_PROB_COST_CRYSTAL = 1004030, //保护符数目不足 且商城无该道具，消耗绑定红晶
}

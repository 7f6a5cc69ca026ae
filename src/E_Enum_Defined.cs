public enum E_BAG_MOVE_TYPE
{
    BAG_TO_BAG = 0,	//从背包到背包
    BAG_TO_EQUIP = 1,	//从背包装上身上
    EQUIP_TO_BAG = 2,	//从身上到背包
}
public enum E_ARMOR_SUBTYPE
{
    HELMET = 1,		//头盔
    CHEST = 2,		//胸甲
    GLOVE = 3,		//手套
    SHOE = 4,		//鞋子
}

/// <summary>
/// Zero is Always_Bind, so a default or uninitialised value reads as bound on equip.
/// </summary>
public enum E_BIND_TYPE
{
    Always_Bind = 0,	//装备绑定 --一旦装备立即绑定
    Change_Bind = 1,	//改变绑定 --装备就不绑定，只有拾取绑定装备物品自动绑定
    Never_Bind = 2,		//不绑定  不装备--拾取不绑定 --不可绑定不可交易
};

/// <summary>
/// Values run from 1 to 43 with no gaps. SIZE is 44, one past the last, so an array indexed by
/// value needs SIZE slots, and index 0 stays unused.
/// </summary>
public enum E_ATTACH_ATTR_TYPE
{
    HIT			= 1,		//命中
    DODGE		= 2,		//闪避
    HP			= 3,		//生命
    MP			= 4,		//魔法
    BLOCK		= 5,		//格挡几率
    CRI			= 6,		//暴击几率
    CRI_ADD		= 7,		//减少被暴击几率
    DROP_RATE	= 8,		//掉落几率
    GOLD_ADD	= 9,		//额外绑金
    ATK_ADD		= 10,		//攻击加成
    DEF_ADD		= 11,		//防御加成
    EXP_ADD		= 12,		//额外经验
    MP_RECOVER	= 13,		//魔法恢复
    ATK_MP_RECOVER = 14,	//攻击回魔

    POISON		= 15,		//毒
    BURN		= 16,		//灼烧
    FREEZE		= 17,		//冰冻
    SILENCE		= 18,		//沉默
    DAZZLE		= 19,		//眩晕
    SLOW		= 20,		//减速

    DAZZLE_PRE	= 21,		//眩晕抵抗
    FREEZE_PRE	= 22,		//冰冻抵抗
    SLOW_PRE	= 23,		//减速抵抗
    SILENCE_PRE	= 24,		//沉默抵抗
    POISON_PRE	= 25,		//毒抵抗
    BURN_PRE	= 26,		//灼烧抵抗

    TOUGH		= 27,		//韧性
    PET_ATK		= 28,		//宠物伤害
    PET_HP		= 29,		//宠物生命
    PET_CRI		= 30,		//宠物暴击几率
    PET_DMG_REDUCE = 31,	//宠物伤害减免
    DMG_REDUCE	= 32,		//伤害减免

    ATK_TO_HP	= 33,		//吸血
    ATK_TO_HP_PER = 34,		//吸血百分比
    ATK_ADD_PER	= 35,		//攻击百分比
    HP_ADD_PER	= 36,		//生命百分比
    MP_ADD_PER	= 37,		//魔法百分比
    CRI_PER_REDUCE = 38,	//暴击几率降低％
    CRI_DMG_REDUCE = 39,	//暴击伤害减少
    PET_AFFECT_RATE = 40,	//宠物影响比
    ATK_TO_MP	= 41,		//吸蓝
    ATK_TO_MP_PER = 42,		//吸蓝百分比

    EX_HIT_RATE	= 43,		//额外命中百分比

    SIZE		= 44,
};
/// <summary>
/// None is -1, so that 0 maps to AllSeal and not to "no type".
/// </summary>
public enum E_BuyType
{
    None = -1,
    AllSeal = 0,//全封
    ItemMallSeal = 1,//道具商城
    SystemSeal = 2,//系统购买
};
/// <summary>
/// Num counts the real kinds (0 and 1), so it can serve as a loop bound or an array length.
/// </summary>
public enum EWorldBossType
{
    Question = 0,
    FanAttack = 1,
    Num  = 2,
}
public enum E_AD_TYPE
{
    NONE = 0,
    DIANRU = 1,	//颠如
    XINSHU = 2,	//心术
}

public enum E_ACCESSORY_SUBTYPE
{
	RING = 1,		//戒指
	NECK = 2,		//项链
};
public enum E_AbyssVectoryType
{
    Win = 0,
    Fail = 1,
}

public enum E_AutoBattle_Type{
	Inacitve = 0,
	AutoMoveNotSkill = 1,
	AutoMoveAndSkill = 2,
}

/// <summary>
/// Slots are zero-based: Slot1 is 0 and Slot12 is 11. All comes out as 12, the slot count.
/// </summary>
public enum E_AstrologyEquipSlotIndex
{
	Slot1 = 0,
	Slot2,
	Slot3,
	Slot4,
	Slot5,
	Slot6,
	Slot7,
	Slot8,
	Slot9,
	Slot10,
	Slot11,
	Slot12,
	All,
}

/// <summary>
/// Reply codes run 53100 to 53107, with 53100 meaning success.
/// </summary>
public enum EWorldBossBuyBuffResponseCode{
	E_WBBBRC_SUCCESS=53100,
	E_WBBBRC_SYSTEM_ERROR=53101,
	E_WBBBRC_NO_WORLDBOSS_NOW=53102,
	E_WBBBRC_PLAYER_NOT_IN_COPY=53103,
	E_WBBBRC_PLAYER_GET_MAX_BUFF=53104,
	E_WBBBRC_PLAYER_LACK_GOLD=53105,
	E_WBBBRC_PLAYER_LACK_CRYSTAL=53106,
	E_WBBBRC_BUY_FAILED=53107,
}

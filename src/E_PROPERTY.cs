/// <summary>
/// Values are explicit and also repeated in the comments, so they double as stored IDs; 9 is
/// skipped between DEF_ADD and CRI.
/// </summary>
public enum E_PROPERTY {
	NONE       = 0,
	// 基本7属性
	STR        = 1, // 力量
	INT        = 2, // 智力
	AGI        = 3, // 敏捷
	CON        = 4, // 体质
	ATK        = 5, // 物攻 5
	ATK_ADD    = 6, // 物攻加成 6
	DEF        = 7, // 物防 7
	DEF_ADD    = 8, // 物防加成 8
	/// <summary>
	/// Fixed at 10 because 9 is not declared.
	/// </summary>
	CRI        = 10, // 暴击 10
	CRI_ADD    = 11, // 暴击伤害 11
	HIT       = 12, // 命中 12
	DODGE      = 13, // 闪避 13
	
	MAX_HP     = 14, // 气血 14
	
	MAX_MP     = 15, // 内力 15
	DMG_REDUCE = 16, // 分伤减免 16
	ATK_FINAL  = 17, // 描述最终物攻加成 17
	DEF_FINAL  = 18, // 描述最终物防加成 18
	
	// 辅助属性
	TOUGH      = 19, // 硬直 19
	BLOCK      = 20, // 格挡 20
	SPEED      = 21, // (暂时废弃)战斗速度 21（和SPEED_PERCENT一样）
	/// <summary>
	/// HP and MP are current values, kept apart from MAX_HP 14 and MAX_MP 15.
	/// </summary>
	HP         = 22, // 气血当前值 22
	MP         = 23, // 内力当前值 23
	DROP_RATE  = 24, // 掉落率 24
	GOLD_ADD   = 25, // 金币加成 25
	EXP_ADD    = 26, // 经验加成 26
	HP_RECOVER = 27, // 气血恢复速度 27
	MP_RECOVER = 28, // 内力恢复速度 28
    ATK_MP_RECOVER = 29, // 用于描述 攻击恢复 29
	
	// 状态概率
	POISON     = 30, // 中毒概率 30
	BURN       = 31, // 灼烧概率 31
	FREEZE     = 32, // 冰冻概率 32
	SILENCE    = 33, // 沉默概率 33
	DAZZLE     = 34, // (暂时废弃)眩晕概率 34
	SLOW       = 35, // 减速概率 35
	POISON_PRE = 36, // 中毒防护率 36
	BURN_PRE   = 37, // 灼烧防护率 37
	FREEZE_PRE = 38, // 冰冻防护率 38
	SILENCE_PRE= 39, // 沉默防护率 39
	DAZZLE_PRE = 40, // (暂时废弃)眩晕防护率 40
	SLOW_PRE   = 41, // 减速防护率 41
	
	// 百分比加成的实际上属性
	HP_PERCENT     = 42, // 气血加成 42
	MP_PERCENT     = 43, // 内力加成 43
	SPEED_PERCENT  = 44, // 战速加成(速度*系数)(和SPEED一样,对应服务器version1的1019属性id, 废弃，但依旧保留)
	MP_SHIELD_FACTOR = 45, // 内力盾 45

	MP_CONSUME        = 46, // MP消耗 46
	SKILL_DAMAGE_FACTOR = 47, // （暂时废弃）技能伤害系数（INT*系数)，用来实现伤害为数值的技能 47
	
	// 龙相关加成属性
    PET_ATK         = 48, // 龙攻击力最终值 48
	PET_HP          = 49, // 龙气血最终值 49
	PET_CRI         = 50, // 龙暴击最终值 50
	PET_DMG_REDUCE  = 51, // 龙伤害减免最终值 51
	
	ATK_ADD_PERCENT = 52, // 物攻百分比 52
	
	// 转大属性计算
	DMG_TO_HP = 53, // 伤害转气血(服务器放到obj->no_more Property, 为了防止算属性时两遍加减)  53
	MEDITATION = 54, // 吟唱（施法时间加速）  54
	RAGE = 55, // 狂暴(怪物用)  55
	COUNTER_ATTACK = 56, // 反击  56
	DMG_TO_HP_PER = 57, // 伤害转气血万分比(服务器放到obj->no_more Property, 为了防止算属性时两遍加减)   57
	CRI_PER_REDUCE = 58, // 暴击率减免百分比   58
	CRI_DMG_REDUCE = 59, // 暴击伤害减免   59
    /// <summary>
    /// EX_HIT_RATE is in parts per ten thousand.
    /// </summary>
    EX_HIT_RATE = 60, // 额外命中率（万分比）60

	PET_AFFECT_RATE = 61, // 专属属性提升 61

	ATK_TO_MP_PER = 62, // 物攻恢复MP比例  62
    PET_ATK_PER = 63, // 龙攻击力系数   63
    PET_HP_PER = 64, // 龙气血系数   64
    PET_CRI_PER = 65, // 龙暴击系数   65
    PET_DMG_REDUCE_PER = 66, // 龙伤害减免系数   66
    
    /// <summary>
    /// ATK_ADD_CRT is the last real property, at 67.
    /// </summary>
    ATK_ADD_CRT =67, // 增加的物攻，用于计算暴击加成  67

	// 属性总数
	PROPERTY_NUM   = 68,
};

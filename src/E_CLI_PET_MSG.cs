/// <summary>
/// Pet prompts use the 1003 block; the slot rule text expects slots filled in natural order from 1
/// to 5.
/// </summary>
public enum E_CLI_PET_MSG
{
	
	ROB_COUNT_OVER = 1003001,			//剩余抢夺龙魂次数不足
	ACTION_TOO_FAST = 1003002,			//操作太快了，请慢一点点
	NOT_ENUF_CRYSTAL = 1003003,			//红晶不足
	NOT_ENUF_DRAGON_SOUL = 1003004,			//龙魂不足
	NOT_ENUF_LOW_FRAG = 1003005,			//低级龙魂碎片不足
	NOT_ENUF_MID_FRAG = 1003006,			//中级龙魂碎片不足
	NOT_ENUF_HIGH_FRAG = 1003007,			//高级龙魂碎片不足
	NO_NEED_UPGRADE = 1003008,			//该龙已无法提升
	NOT_ENUF_PILL = 1003009,			//龙丹不足
	DRAW_COUNT_OVER = 1003010,			//剩余消耗摇骰子次数不足
	UNLOCK_DRAGON_SOUL_CRYSTAL = 1003011,		//龙魂锁花费红晶
	UNLOCK_DRAGON_CRYSTAL = 1003012,		//龙锁花费红晶
	NOT_ENUF_PILL_BY_CRYSTAL = 1003013,		//龙丹不足 消耗红晶
	UNLOCK_DRAGON_FALLBACK = 1003014,		//解锁返还提示
	AUTO_TRAIN_IS_CANCEL = 1003015,			//龙王殿培养是否撤销
	SKILL_ALREAY_MAX = 1003016,			//技能已达到最大等级
	NO_PET_ACTIVE_BATTLE = 1003017,			//无上阵小宠物
	PET_SLOT_NOT_ORDER = 1003018,			//龙位置必须按照自然数顺序[1 2 3 4 5]
	PET_CANNT_TAKE_DOWN = 1003019,			//龙无法下阵可以上阵其他的龙替换
	CAN_NOT_QUICK_ROB_PET_SOUL = 1003020,		//消耗红晶抢夺龙魂提示
	PET_SKILL_TIP = 1003021,
}

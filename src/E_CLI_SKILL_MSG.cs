/// <summary>
/// The last member has no trailing comma, so a new value added after it needs one added first.
/// </summary>
public enum E_CLI_SKILL_MSG
{

	CLEARPOINT_NOITEM = 1005001,		//没有洗点道具
	RESET_SKILLS = 1005002,			//重置技能
	UNLOCK_SKILL_COST = 1005003,		//解锁消耗红晶
	NOT_EQUIP_SKILL_WANT_QUIT = 1005004,	//是否放弃已装备技能
	SKILL_LEVEL_UP_WITHOUT_EQUIP = 1005005,	//技能未装备经验将不累积
	UNLOCK_SKILL_PAGE = 1005006,	      	//解锁技能页面所需消耗
	SKILL_PAGE_TIP = 1005007	      		//技能页提示
}

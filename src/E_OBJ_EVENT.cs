/// <summary>
/// NO_CHANGE is -1; some values are fixed at 12 and 15, leaving gaps, and the entries after 15
/// count up from there.
/// </summary>
public enum E_OBJ_EVENT 
{
	NO_CHANGE = -1,
	
	MP_CHANGE = 1,	//  内力
	MONEY_CHANGE, // 金币
	STORAGE_MONEY_CHANGE, // 财产值
	EXP_CHANGE, // 经验
	STA_CHANGE, // 体力
	ENY_CHANGE, // 精力

	STR_CHANGE, // 角色力量
	INT_CHANGE, // 角色智力
	AGI_CHANGE, // 角色敏捷
	CON_CHANGE, // 角色体质

	/// <summary>
	/// Fixed at 12 because 11 is not declared.
	/// </summary>
	LEVELUP_EXP_CHANGE = 12, // 升级经验条

	/// <summary>
	/// Fixed at 15, skipping 13 and 14; the two entries after it are 16 and 17.
	/// </summary>
	FATIGUE_DAY_CHANGE = 15,		// 游戏防沉迷
	FATIGUE_VIP_CHANGE,
	FATIGUE_NETBAR_CHANGE,

	ACHIEVEMENT_POINT_CHANGE, // 功勋
	DISCIPLINE_EXP_CHANGE, // 等级熟练度
	DISCIPLINE_POINT_CHANGE, // 等级熟练值
	BLUE_CRYSTAL_CHANGE, //灰晶币
	RED_CRYSTAL_CHANGE,	//红晶币

	SWEEP_TIMES_CHANGE,//可找回次数
	
	REVIVE_COIN_CHANGE,//复活币
	SEEING_CHANGE,	//见闻度
	RED_BLUE_CRYSTAL_CHANGE,  //灰/红晶币
	HONOUR_CHANGE,	//  荣誉值	
	ACTION_POINT,		// 游戏当前体力
	ASTROLOGY_FRAGMENT, //星纹值
	MEDAL_CHANGE,       //龙魂币
	PVPLEFTTIMES_CHANGE,	//PVP剩余挑战次数 
	INGROUP_PVPLEFTTIMES_CHANGE,	//PVP军团剩余挑战次数 
	CRYSTALSCENE_LEFTGATHERTIMES_CHANGE,//水晶矿场剩余采集次数
	SACRED_SEAL_CHANGE, //圣印积分
	RECHARGE_POINT_CHANGE,  // 累计充值值
	ArtifactAddExp_CHANGE, // 收龙王经验
};

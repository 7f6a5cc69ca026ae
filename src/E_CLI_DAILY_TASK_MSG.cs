/// <summary>
/// Daily task prompts occupy the 1019001 block, numbered one apart in declaration order.
/// </summary>
public enum E_CLI_DAILY_TASK_MSG
{
	NOT_OPENED = 1019001,//未开放
	ABANDONTASK_SUCCESS = 1019002,//放弃任务成功
	ADD_DICE_COUNT = 1019003,//增加骰子的次数
	NOT_HAS_DICECOUNT = 1019004,//今日不能获取骰子次数
	REQUEST_ABANDONTASK = 1019005,//是否确认放弃该任务
	REQUEST_COMPLETE_TASK_RMB = 1019006,//消耗红晶直接完成任务提示
	NOT_OPEN_TARGETLEVEL_AND_GOTOMAP = 1019007,//征期开启文字1 跳转按钮文字
	NOT_JOIN_UNION = 1019008,//征期文字2
	WANT_JOIN_UINON = 1019009,//是否打开工会搜索面板
	I_KNOW = 1019010,//我知道了
	GOTO_DOTASK = 1019011,//立刻完成
	GET_TASK_AWARD = 1019012,//领取任务
	GRID_ORI_TITLE = 1019013,//原始格子标题
	GRID_ORI_DES = 1019014,//原始格子描述
	GRID_RADOM_TITLE = 1019015,//随机格子标题
	GRID_RADOM_DES = 1019016,//随机格子描述
	ROUND_COUNT_AWARD = 1019017,//轮数礼包
	REQUEST_GET_ROUND_AWARD_BAG_NOT_ENOU_HINT = 1019018,//领取礼包背包不足
	GET_ROUND_AWARD_HINT = 1019019,//单轮获取奖励礼包提示
	ADDDICEITEM_NOT_ENOUGH = 1019020,//添加骰子道具不足
}

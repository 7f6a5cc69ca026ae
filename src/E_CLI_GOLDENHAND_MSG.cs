/// <summary>
/// Golden hand prompts use the 1020 block.
/// </summary>
public enum E_CLI_GOLDENHAND_MSG
{

	MAX_LIMIT_GOTO_UPGRADE_VIP = 1020001,//今日兑换已达上限 可通过提升VIP等级增大兑换上限
	CRYSTAL_NOT_ENOUGH_GOTO_EXCHANGE = 1020002,//您的红晶不足 请先兑换红晶
}

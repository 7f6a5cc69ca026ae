/// <summary>
/// Cooldown message ids whose texts end just before a remaining-time value.
/// </summary>
public enum E_CLI_GOLDEN_CASTLE_PVP_MSG
{
	GOLD_CASTLE_IN_CD_TIME = 1029500, //金城正在CD,剩余时间为:
	PVP_IN_CD_TIME = 1029501, //PVP正在CD,剩余时间为:
}

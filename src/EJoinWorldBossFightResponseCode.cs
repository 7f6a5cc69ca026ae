/// <summary>
/// World boss join results run from 53000 for success to 53004 for fight end.
/// </summary>
public enum EJoinWorldBossFightResponseCode
{
    E_JWBFRC_SUCCESS		= 53000,						/// 成功
    E_JWBFRC_SYSTEM_ERROR,									/// 系统错误
    E_JWBFRC_INVALID_PLAYER_LEVEL,							/// 玩家等级不够
    E_JWBFRC_NO_WORLDBOSS,									/// 世界Boss已死
    E_JWBFRC_FIGHT_TOBEEND,									/// 战斗结束
};

/// <summary>
/// Result codes the server returns for abyss requests. They use the 39000 block with 39000 as
/// success, so each number must match the server exactly.
/// </summary>
public enum AbyssReturnCode
{
  // 成功
  Abyss_TYPE_SUCCESS = 39000,

  // 系统错误
  Abyss_TYPE_SYSTEM_ERROR = 39001,

  // 水晶不足
  Abyss_TYPE_CRYTAL_NOTENOUGH = 39002, 

  // 已经通关
  Abyss_TYPE_ALREADYPASS = 39003, 

  // 玩家等级不足
  Abyss_TYPE_PLAYERLEVEL_NOTENOUGH = 39004,

  // 刷新券不足
  Abyss_TYPE_REFRESH_TICKET_NOTENOUGH = 39005,

  // 复仇券不足
  Abyss_TYPE_REVENGE_TICKET_NOTENOUGH = 39006,
}

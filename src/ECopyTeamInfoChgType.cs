/// <summary>
/// Team queue change kinds are numbered 0 to 2, and the ECTICT names are aliases that reuse those
/// same three values.
/// </summary>
public enum ECopyTeamInfoChgType
{
    // 置队列玩家
    COPYTEAM_INFO_QUEUE_PLAYERENTER = 0,

    // 置出发者
    COPYTEAM_INFO_QUEUE_ORIGINPLAYER = 1,

    // 有人出队列了
    COPYTEAM_INFO_QUEUE_PLAYERLEAVE = 2,

    // 队列加入、出发者、出队列的另一种叫法
    ECTICT_APPEND = COPYTEAM_INFO_QUEUE_PLAYERENTER,
    ECTICT_LOG = COPYTEAM_INFO_QUEUE_ORIGINPLAYER,
    ECTICT_DELETE = COPYTEAM_INFO_QUEUE_PLAYERLEAVE,
}

/// <summary>
/// Queue change kinds, starting at 0.
/// </summary>
public enum ECopyTeamInfoChgType
{
    // 置队列玩家
    COPYTEAM_INFO_QUEUE_PLAYERENTER = 0,

    // 置出发者
    COPYTEAM_INFO_QUEUE_ORIGINPLAYER = 1,

    // 有人出队列了
    COPYTEAM_INFO_QUEUE_PLAYERLEAVE = 2,
}

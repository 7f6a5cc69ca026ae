/// <summary>
/// Camera animation events with implicit values: Unknow 0, Start 1, NearEnd 2 and End 3.
/// </summary>
public enum ECamAnimEvent
{
    Unknow = 0, // 不属于CamAnim状态
    Start,
    NearEnd,
    End, // 结束时状态恢复为Normal
}

/// <summary>
/// Halidom states are numbered 0 to 3, and Max, 4, is one past the last state.
/// </summary>
public enum ECrossBattleHalidomStatusType
{
    ECBHST_NORMAL = 0,        // 正常状态
    ECBHST_TRANSIT = 1,       // 转化状态
    ECBHST_DROP = 2,          // 掉落状态,准备消失        
    ECBHST_INVALID = 3,       // 无效状态
    ECBHST_Max = 4,
}

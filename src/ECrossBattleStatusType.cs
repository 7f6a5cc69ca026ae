/// <summary> 跨服战状态 </summary>
public enum ECrossBattleStatusType
{
    /// <summary>
    /// NOT_OPEN is 0, so an unset status reads as closed.
    /// </summary>
    ECBST_NOT_OPEN = 0,          // 未开启状态
    ECBST_OPENING = 1,      // 开启中状态
}

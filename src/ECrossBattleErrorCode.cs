/// <summary> 挂机-两场一胜系统错误码 </summary>
public enum ECrossBattleErrorCode
{
    /// <summary> 成功 </summary>
    ECrossBattleErrorCode_SUCCESS = 84900,

    /// <summary> 失败 </summary>
    ECrossBattleErrorCode_FAILED = 84901,
}

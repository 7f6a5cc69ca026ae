/// <summary> 激活称号错误码 </summary>
public enum ActiveTitleErrorCode
{
    /// <summary> 成功 </summary>
    ActiveTitleErrorCode_SUCCESS = 83300,

    /// <summary> 未拥有该称号 </summary>
    ActiveTitleErrorCode_NOT_HAVE = 83301,

    /// <summary> 称号已过期 </summary>
    ActiveTitleErrorCode_TIMEOUT = 83302,
}

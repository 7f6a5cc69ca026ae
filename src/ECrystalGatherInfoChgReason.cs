public enum ECrystalGatherInfoChgReason
{
    /// <summary>
    /// NO_REASON is 0, so an unset reason means no particular cause.
    /// </summary>
    ECCR_NO_REASON = 0,          // 无明显原因
    ECCR_GATHER_ST = 1,          // 开始采集
    ECCR_GATHER_END = 2,         // 采集结束
    ECCR_GATHER_BREAK = 3,       // 采集振断
    ECCR_MODE_SWITCH = 4,        // 模式切换
    ECCR_Max,
}

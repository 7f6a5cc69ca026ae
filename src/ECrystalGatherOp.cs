/// <summary>
/// Gather operations start, end and mode switch are numbered 0 to 2, and Max, 3, counts them.
/// </summary>
public enum ECrystalGatherOp
{
    ECGO_GATHER_ST = 0,        // 开始采集
    ECGO_GATHER_END = 1,        // 采集结束
    ECGO_SWITCH_MODE = 2,        // 切换模式
    ECGO_Max = 3,
}

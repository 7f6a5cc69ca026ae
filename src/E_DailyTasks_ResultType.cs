/// <summary>
/// Coin follows EXP, so it is 3 and the later entries run from 3 to 6.
/// </summary>
public enum E_DailyTasks_ResultType{
    Dial_Count = 1, // 骰子计数
    EXP = 2, // 经验
    Coin, // 货币
    RedCystal, // 红晶
    Seeing, // 见闻度
    CopyStep, // 准备采矿
}

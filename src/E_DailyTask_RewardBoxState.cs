/// <summary>
/// Reward box states, with Unknow at 0 and the others numbered 1 to 3.
/// </summary>
public enum E_DailyTask_RewardBoxState{
    Unknow = 0,
    Close = 1,
    CanGet = 2,
    HasGet = 3,
}

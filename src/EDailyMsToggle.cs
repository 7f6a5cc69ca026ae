/// <summary>
/// Toggle indices run from 0 to 5, and Count, at 6, equals the number of toggles before it.
/// </summary>
public enum EDailyMsToggle
{
    Level,
    Rank,
    ActionPoint,
    StrengthReward,
    FightNum,
    TowerNum,
    Count,
}

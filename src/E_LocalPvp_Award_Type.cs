/// <summary>
/// Local PvP award kinds, implicitly numbered from 0 (Rank) to 5 (Lose).
/// </summary>
public enum E_LocalPvp_Award_Type{
    Rank,
    ThreeWin,
    SevenWin,
    TenWin,
    Win,
    Lose,
}

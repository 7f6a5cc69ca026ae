/// <summary>
/// MAX and DRAW share the value 2, so the value 2 cannot tell them apart.
/// </summary>
public enum ECrossBattleEndResultType
{
    ECBERT_LOSE = 0,
    ECBERT_WIN = 1,
    ECBERT_MAX = 2,
    ECBERT_DRAW = 2,
}

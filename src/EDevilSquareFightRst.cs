/// <summary>
/// Devil square fight results: 60000 for OK and 60001 for LACK_TIMES.
/// </summary>
public enum EDevilSquareFightRst
{
    E_DEVIL_SQUARE_FIGHT_OK = 60000,
    E_DEVIL_SQUARE_FIGHT_LACK_TIMES,
};

/// <summary>
/// Results of buying devil square attempts run from 61000 to 61002.
/// </summary>
public enum EDevilSquareBuyTimesRst
{
    E_DEVIL_SQUARE_BUY_TIMES_OK = 61000,
    E_DEVIL_SQUARE_BUY_TIMES_NOT_ENOUGH_CYSTAL,
    E_DEVIL_SQUARE_BUY_TIMES_MAX,
};

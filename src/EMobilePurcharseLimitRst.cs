/// <summary>
/// Purchase limit results run from 80005 for OK through 80008.
/// </summary>
public enum EMobilePurcharseLimitRst
{
    E_PurcharseLimit_OPEN_OK = 80005,
    E_PurcharseLimit_SYSTEM_ERROR,
    E_PurcharseLimit_BLUE_CRYSTAL_NOTENOUGH,
    E_PurcharseLimit_ACTIVITYID_NOTMATCH
}

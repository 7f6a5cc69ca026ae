/// <summary>
/// ValueableBox open results run from 81000 for OK to 81004.
/// </summary>
public enum EMobileOpenValueableBoxRst
{
    E_OpenValueableBox_OPEN_OK = 81000,
    E_OpenValueableBox_SYSTEM_ERROR,
    E_OpenValueableBox_CRYSTAL_NOTENOUGH,
    E_OpenValueableBox_Rand_ERROR,
    E_OpenValueableBox_Not_Level_Select,
};

/// <summary>
/// Soul colors run from 0 to 2, and E_PET_SOUL_MAX, at 3, equals their count.
/// </summary>
public enum EMobilePetSoulType
{
    E_PET_SOUL_GREEN =  0,
    E_PET_SOUL_RED,
    E_PET_SOUL_BLUE,
    E_PET_SOUL_MAX,
};

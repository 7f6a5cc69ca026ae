/// <summary>
/// Guardian results run from 28000 for OK up to 28004.
/// </summary>
public enum EMobileGuardianRst
{
    E_GUARDIAN_OK = 28000,
    E_GUARDIAN_SYSTEM_ERROR,
    E_GUARDIAN_NOT_ACTIVATE,
    E_GUARDIAN_HAVE_ACTIVATED,
    E_GUARDIAN_NO_SPECIAL_GUARDIAN,
};

/// <summary>
/// Start match results in the 64000 block; Failed is 64002, though it is declared last, after
/// 64004.
/// </summary>
public enum EBloodyCastleStartMatchRst
{
    E_BloodyCastleStartMatchRst_OK = 64000,
    E_BloodyCastleStartMatchRst_TimesLimit = 64001,
    E_BloodyCastleStartMatchRst_TeamNotExist = 64003,
    E_BloodyCastleStartMatchRst_LevelNotMatch = 64004,

    E_BloodyCastleStartMatchRst_Failed = 64002,
}

/// <summary>
/// Cancel results are OK 65000, Failed 65001 and NotEnoughPlayer 65002, declared out of value
/// order.
/// </summary>
public enum EBloodyCastleCancelMatchRst
{
    E_BloodyCastleCancelMatchRst_OK = 65000,
    E_BloodyCastleCancelMatchRst_NotEnoughPlayer = 65002,

    E_BloodyCastleCancelMatchRst_Failed = 65001,
}

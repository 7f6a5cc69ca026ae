/// <summary>
/// Seven-day login results run from 62000 for OK through 62002 for Already_Rev.
/// </summary>
public enum ELoginSevenDaysRst
{
    E_LoginSevenDays_OK = 62000,                    /// 操作成功
    E_LoginSevenDays_Fail,                          /// 操作失败
    E_LoginSevenDays_Already_Rev,                   /// 已经领取
};

/// <summary>
/// Codes run on from 53400, so INVALID_GLOBAL_EVENT_ID is 53403.
/// </summary>
public enum EMobilePickGlobalRewardRst
{
    MPGRR_OK = 53400,  // 成功
    MPGRR_HAVE_PICKED,  // 已经领取，唯一性检查失败
    MPGRR_OUT_OF_DATE,  // 过期检查失败
    MPGRR_INVALID_GLOBAL_EVENT_ID,  // 无效全服事件ID
};

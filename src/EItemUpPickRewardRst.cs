/// <summary>
/// Codes run on from 56000, so RESOURCE_OVERFLOW is 56006.
/// </summary>
public enum EItemUpPickRewardRst
{
    E_IUPRR_SUCCESS = 56000,		///< 成功
    E_IUPRR_SYSTEM_ERROR,		///< 系统错误
    E_IUPRR_REWARD_INVALID,		///< 无效列表内容
    E_IUPRR_HAVE_PICKED,			///< 已经领取
    E_IUPRR_CAN_NOT_PICK,		///< 无法领取
    E_IUPRR_NO_ENOUGH_SPACE,		///< 空间不足
    E_IUPRR_RESOURCE_OVERFLOW,	///< 资源溢出
};

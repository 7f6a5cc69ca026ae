/// <summary>
/// Codes run on from 84400, so JOB_LIMIT is 84408; members must keep this order.
/// </summary>
public enum EDressOperateRst
{
    E_DRESS_SUCCESS = 84400,						/// 操作成功
    E_DRESS_SYSTEM_ERROR,							/// 系统错误
    E_DRESS_TIME_EXPIRE,							///	时间过期
    E_DRESS_HAVE_ON,								///	已经装备
    E_DRESS_HAVE_OFF,								/// 已经卸下
    E_DEREE_BE_REPLACEED,							/// 已经有同类外装装备, 交换装备
    E_DEREE_NOT_DRESS,								/// 未装备任何外装, 申请脱外装的时候发送
    E_DEREE_DRESS_NOT_EXIST,						/// 外装不存在
    E_DEREE_JOB_LIMIT,								/// 外装职业限制
};

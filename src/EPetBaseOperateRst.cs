/// <summary>
/// Pet base operation result codes count up by one from 20000. A separate enum below lists the
/// operation types.
/// </summary>
public enum EMobilePetBaseOperateRst
{
    E_PET_BASE_OK = 20000,								//  操作成功
    E_PET_BASE_SYSTEM_ERROR,								//  系统错误
    E_PET_BASE_HAVE_ACTIVATED,							//  已经激活
    E_PET_BASE_ACTIVATE_INVALID_ORDER,					//  宠物激活顺序不对，必须从上而下激活
    E_PET_BASE_NO_ENOUGH_SOUL,							//  宠物魂晶不足
    E_PET_BASE_NO_ENOUGH_CRYSTAL,						//  水晶不足
    E_PET_BASE_PET_INDEX_INVALID,						//  宠物索引无效
    E_PET_BASE_PET_CANNOT_ACTIVATE,						//  当前类型宠物不能激活
    E_PET_BASE_PET_UNACTIVATE,							//  宠物没有激活
    E_PET_BASE_PET_HAVE_FIGHTING,						//  宠物已经上阵
    E_PET_BASE_PET_IS_TOP_LEVEL,							//  宠物已经顶级了，不能升级了
    E_PET_BASE_PET_NO_ENOUGH_PET_DAN,					//  没有足够的宠物丹
    E_PET_BASE_PET_NO_ENOUGH_BLESS,						//  没有足够的护佑点
    E_PET_BASE_PET_CANNOT_LEVELUP,						//  当前宠物不能通过宠物丹升级
    E_PET_BASE_PET_NOT_FIGHTING,							//  宠物没有上阵
    E_PET_BASE_PET_INVALID_FIGHTING_INDEX,				//  无效上阵索引
    /// <summary>
    /// This is the last result, at 20016.
    /// </summary>
    E_PET_BASE_PET_CANNOT_CANCEL_FIGHTING,				//  宠物不能取消上阵
}
/// <summary>
/// Operation types 1 to 3 lie between E_PET_BASE_NULL at 0 and E_PET_BASE_MAX at 4.
/// </summary>
public enum EMobilePetBaseOperateType
{
    E_PET_BASE_NULL = 0,
    E_PET_BASE_ACTIVATE,
    E_PET_BASE_FIGHTING,
    E_PET_BASE_EVOLUTION,
    E_PET_BASE_MAX,
};

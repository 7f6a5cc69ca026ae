/// <summary>
/// Codes run on from 23000, so NOT_IN_ORDER is 23005.
/// </summary>
public enum EMobilePetSoulStartRst
{
    E_PET_SOUL_START_OK = 23000,				// 操作成功
    E_PET_SOUL_START_SYSTEM_ERROR,			// 系统错误
    E_PET_SOUL_START_TYPE_INVALID,			// 宠物魂晶类型无效
    E_PET_SOUL_START_HAVE_STARTED,			// 宠物魂晶已经开启
    E_PET_SOUL_START_ROLELEVEL_UNREACH,		// 角色等级未达到开启等级
    E_PET_SOUL_START_NOT_IN_ORDER,			// 顺序开启
};

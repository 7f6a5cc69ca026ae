/// <summary>
/// Plunder results count up by one from 25000 in declaration order.
/// </summary>
public enum EMobilePetSoulPlunderRst
{
    E_PET_SOUL_PLUNDER_OK = 25000,			// 操作成功
    E_PET_SOUL_PLUNDER_UNKNOWN_ERROR,		// 系统错误
    E_PET_SOUL_PLUNDER_LEFT_COUNT_ZERO,		// 挑战次数为0
    E_PET_SOUL_PLUNDER_TYPE_INVALID,		// 宠物魂晶类型无效
    E_PET_SOUL_PLUNDER_UNSTARTED,			// 宠物魂晶系统还未开始
    E_PET_SOUL_PLUNDER_NOT_MATCH,			// 未匹配对手
    E_PET_SOUL_PLUNDER_ROLE_ID_INVALID,		// 角色ID无效
    E_PET_SOUL_PLUNDER_FAIL,				// 夺宝失败
    E_PET_SOUL_PLUNDER_FRAGMENT_ENOUGH,		//碎片足够了
    /// <summary>
    /// This member counts on from FRAGMENT_ENOUGH at 25008, which makes it 25009.
    /// </summary>
    E_PET_SOUL_PLUNDER_NO_ENOUGH_CRYSTAL
};

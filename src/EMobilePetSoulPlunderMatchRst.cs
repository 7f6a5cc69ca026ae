/// <summary>
/// Plunder match results start at 24000. The first five members have the same offsets as in
/// EMobilePetSoulPlunderRst; for example, UNSTARTED is base plus 4 in both.
/// </summary>
public enum EMobilePetSoulPlunderMatchRst
{
    E_PET_SOUL_PLUNDER_MATCH_OK = 24000,			// 操作成功
    E_PET_SOUL_PLUNDER_MATCH_UNKNOWN_ERROR,		// 系统错误
    E_PET_SOUL_PLUNDER_MATCH_LEFT_COUNT_ZERO,		// 挑战次数为0
    E_PET_SOUL_PLUNDER_MATCH_TYPE_INVALID,		// 宠物魂晶类型无效
    E_PET_SOUL_PLUNDER_MATCH_UNSTARTED,			// 宠物魂晶系统还未开始
    E_PET_SOUL_PLUNDER_MATCH_FRAGMENT_ENOUGH,		//碎片足够了
};

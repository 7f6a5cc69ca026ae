/// <summary>
/// Codes run on from 22000, so TYPE_INVALID is 22004.
/// </summary>
public enum EMobilePetSoulDrawRst
{
    E_PET_SOUL_DRAW_OK = 22000,			// 操作成功
    E_PET_SOUL_DRAW_SYSTEM_ERROR,			// 系统错误
    E_PET_SOUL_DRAW_UNSTARTED,			// 宠物魂晶系统还未开始
    E_PET_SOUL_DRAW_LEFT_COUNT_ZERO,		// 抽取次数为0
    E_PET_SOUL_DRAW_TYPE_INVALID,			// 无效宠物魂晶类型
};

/// <summary>
/// NULL is -1, so the real stages run from 0 to 3.
/// </summary>
public enum EMobileUnionManorState
{
    MUMS_NULL_STAE	= -1,
    MUMS_WAIT_BID_STATE,	// 准备竞价阶段
    MUMS_BID_STATE,			// 竞价阶段
    MUMS_WAIT_FIGHT_STATE,	// 准备争夺战阶段
    MUMS_FIGHT_STAE			// 争夺战阶段
};

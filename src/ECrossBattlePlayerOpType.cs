/// <summary> 跨服战玩家操作类型 </summary>
public enum ECrossBattlePlayerOpType
{
    /// <summary>
    /// NORMAL, 0, means no pending halidom action. Max, 4, is only a bound.
    /// </summary>
    ECBPOT_NORMAL = 0,          // 正常状态
    ECBPOT_START_GET_HALIDOM = 1,  // 玩家试图领取圣物
    ECBPOT_START_SAVE_HALIDOM = 2, // 玩家试图开始兑换圣物
    ECBPOT_PICK_DROP_HALIDOM = 3, // 玩家试图获取掉落圣物
    ECBPOT_Max = 4,
}

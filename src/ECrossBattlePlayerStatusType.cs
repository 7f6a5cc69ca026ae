/// <summary> 跨服战玩家状态 </summary>
public enum ECrossBattlePlayerStatusType
{
    /// <summary>
    /// Statuses 1 to 3 each mark the player as protected from damage. NORMAL is 0.
    /// </summary>
    ECBPST_NORMAL = 0,           // 正常状态
    ECBPST_GETING_HALIDOM = 1,   // 玩家正在领取圣物，转化圣物状态，不受伤害
    ECBPST_SAVING_HALIDOM = 2,   // 玩家正在兑换圣物，转化圣物状态，不受伤害
    ECBPST_TRANSIT = 3,     // 玩家无敌状态
    ECBPST_Max = 4,
}

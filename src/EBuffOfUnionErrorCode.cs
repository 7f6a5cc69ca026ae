/// <summary>
/// Result codes for union buffs, in the 84300 block, with 84300 as success. They cover both
/// research failures and donation failures.
/// </summary>
public enum EBuffOfUnionErrorCode
{
    /// <summary> 操作成功 </summary>
    EBuffOfUnionErrorCode_SUCCESS   = 84300,

    /// <summary> 操作失败 </summary>
    EBuffOfUnionErrorCode_Failed    = 84301,

    /// <summary> 联盟资金不足 </summary>
    EBuffOfUnionErrorCode_UnionMoney_NotEnough  = 84302,

    /// <summary> Buff已经发明了 </summary>
    EBuffOfUnionErrorCode_Buff_AlreadyInvented  = 84303,

    /// <summary> 研究成功所需资源不足 </summary>
    EBuffOfUnionErrorCode_Res_NotEnough     = 84304,

    /// <summary> 玩家不在联盟 </summary>
    EBuffOfUnionErrorCode_Union_NotFind     = 84305,

    /// <summary> 玩家离线 </summary>
    EBuffOfUnionErrorCode_Player_Offline     = 84306,

    /// <summary> 玩家捐献的是无效物品 </summary>
    EBuffOfUnionErrorCode_Player_InvaildCrol    = 84307,
}

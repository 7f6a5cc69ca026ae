/// <summary>
/// Result codes for buying red crystal with blue, in the 83200 block, with 83200 as success.
/// </summary>
public enum BlueBuyRedCrystalErrorCode
{
    /// <summary> 成功 </summary>
    BlueBuyRedCrystalErrorCode_SUCCESS   = 83200,

    /// <summary> 失败 </summary>
    BlueBuyRedCrystalErrorCode_FAILED    = 83201,

    /// <summary> 蓝钻不足 </summary>
    BlueBuyRedCrystalErrorCode_BLUE_NOT_ENOUGH    = 83202,

    /// <summary> 购买次数限制 </summary>
    BlueBuyRedCrystalErrorCode_TIMES_LIMIT    = 83203,
}

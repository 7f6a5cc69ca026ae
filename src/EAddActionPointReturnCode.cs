/// <summary> 购买精力错误码 </summary>
public enum EAddActionPointReturnCode
{
    /// <summary>
    /// Success is 53500, while 53501 and 53502 report a use limit or too few crystals.
    /// </summary>
    AddActionPoint_SUCCESS = 53500,

    AddActionPoint_USE_LIMIT = 53501,

    AddActionPoint_CAYSTAL_NOT_ENOUGH = 53502,
}

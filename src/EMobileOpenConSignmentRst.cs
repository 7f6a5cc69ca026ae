/// <summary>
/// Consignment open results: 15000 for OK, 15001 for a system error and 15002 for an unmet level.
/// </summary>
public enum EMobileOpenConSignmentRst
{
    E_CONSIGNMENT_OPEN_OK = 15000,					///   开启成功
    E_CONSIGNMENT_SYSTEM_ERROR,						///   系统错误
    E_CONSIGNMENT_LEVEL_UNARACHIEVE,					///   等级未达到
};

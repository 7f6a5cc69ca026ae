/// <summary>
/// The values are explicit and have gaps; a member added without a value would get its predecessor
/// plus one.
/// </summary>
public enum EMidasRstErrorCode
{
    EMidasRstErrorCode_OK = 0,              // 无错
    EMidasRstErrorCode_ParError = 1001,     // 参数错误
    EMidasRstErrorCode_BalanceError = 1004, // 余额不足
    EMidasRstErrorCode_LoginCheckError = 1018, // 未收到登陆回包
    EMidasRstErrorCode_ParseError = 9999,   // 解析错误
};

/// <summary>
/// Results of binding a guest account to a platform account, with 85000 for success and 85001 to
/// 85007 for failures.
/// </summary>
public enum EBindPlatformRst
{
    EBPR_SUCCESS = 85000,
    EBPR_INVALID_PLATFORM_ACCOUNT = 85001,  //平台帐户不合法
    EBPR_INVALID_VISITOR_ACCOUNT = 85002,   //游客帐户不合法
    EBPR_NOT_EXIST_VISITOR_ACCOUNT = 85003, //该游客帐户不存在
    EBPR_PLATFORM_ACCOUNT_EXISTED = 85004,  //平台账户已存在
    EBPR_PLATFORM_ACCOUNT_HAVE_BOUND = 85005,//游客账户已绑定
    EBPR_BIND_ERROR = 85006,                //底层不支持数据库的错误
    EBPR_UNKNOWN_ERROR = 85007,             //未知错误
}

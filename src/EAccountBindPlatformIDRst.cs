/// <summary>
/// Bind results in the 84600 block: success, failure, or an account that is already bound.
/// </summary>
public enum EAccountBindPlatformIDRst
{
    EAccountBindPlatformIDRst_SUCCESS = 84600,
    EAccountBindPlatformIDRst_FAILED = 84601,
    EAccountBindPlatformIDRst_ALREADY_BIND = 84602,
}

/// <summary> 游戏账号注册方式 注：对应TSharedDefine整型 </summary>
public enum AccountRegisterType
{
    /// <summary> 游客账号（直接点击“立刻体验”或开始游戏） </summary>
    EAGT_GUEST = 0,

    /// <summary> 快速注册账号（输账号密码点击“登录/注册”） </summary>
    EAGT_QUICK = 1,

    /// <summary> 手机账号（通过运营商告诉我们的手机号进行注册） </summary>
    EAGT_MOBILE = 2,
}

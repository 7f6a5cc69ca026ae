/// <summary> 平台唯一标示 用户账号类型 </summary>
public enum AccountType
{
    /// <summary>
    /// These numbers are exchanged with the platform as account kinds, so an existing value must
    /// never be renumbered.
    /// </summary>
    ANONYMOUS = 0,   //匿名账号
    REGISTERED = 1,  //用户名密码方式
    SINA_WEIBO = 2,  //新浪微博
    QQ = 3,          //QQ
    QQ_WEIBO = 4,    //腾讯微博
    ND91 = 5,        //91奇点账号

    /// <summary>
    /// Values 6 to 10 have no member. TYPE1 to TYPE10 fill 11 to 20 in order, so TYPEn equals n +
    /// 10, for example TYPE3 = 13.
    /// </summary>
    TYPE1 = 11,
    TYPE2 = 12,
    TYPE3 = 13,
    TYPE4 = 14,
    TYPE5 = 15,
    TYPE6 = 16,
    TYPE7 = 17,
    TYPE8 = 18,
    TYPE9 = 19,
    TYPE10 = 20
}

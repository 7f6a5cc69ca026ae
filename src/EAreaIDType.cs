/// <summary> 地区（渠道）类型 </summary>
public enum EAreaIDType
{
    E_AT_NULL = 0,
    E_AT_WX = 1,            // 微信
    E_AT_MQQ = 2,           // 手Q
    E_AT_VIETNAM = 3,       // 越南
    E_AT_XIAOMI = 4,        // 小米
    E_AT_YINGYONGBAO = 5,   // 应用宝
    E_AT_GONGHUI = 6,       // 公会
    E_AT_QT = 7,
    E_AT_IOS = 8,
    E_AT_TW = 9,
    E_AT_HG = 10,
    E_AT_TG = 11,
    E_AT_BM = 12,
    E_AT_GFIOS = 13,
    /// <summary>
    /// E_AT_MAX is 14, one past the last channel, so it serves as a count or loop bound and is
    /// never a real channel.
    /// </summary>
    E_AT_MAX = 14,
}

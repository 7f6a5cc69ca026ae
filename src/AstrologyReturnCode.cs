/// <summary> 占星错误码 </summary>
public enum AstrologyReturnCode
{
    /// <summary>
    /// All codes share the 50000 block: 50000 is success, and each failure adds one up to 50011, so
    /// the next free value is 50012.
    /// </summary>
    Astrology_TYPE_SUCCESS = 50000,                     // 成功
    Astrology_TYPE_SYSTEM_ERROR = 50001,                // 系统错误
    Astrology_TYPE_CACHE_FULL = 50002,                  // 缓存已满
    Astrology_TYPE_BAG_FULL = 50003,                    // 背包已满
    Astrology_TYPE_EQUIP_GRID_ISFULL = 50004,           // 装备栏已满
    Astrology_TYPE_Fragment_NOTENOUGH = 50005,          // 碎片不足
    Astrology_TYPE_LEVEL_LIMIT = 50006,                 // 等级上限
    Astrology_TYPE_CRYTAL_NOTENOUGH = 50007,            // 水晶不足
    Astrology_TYPE_MONEY_NOTENOUGH = 50008,             // 金币不足
    Astrology_TYPE_PlAYER_LEVEL_NOTENOUGH = 50009,      // 玩家等级不足
    Astrology_TYPE_Clean_Fail = 50010,                  // 清理失败
    /// <summary>
    /// The VIP level shortfall has its own code, separate from the plain player level shortfall at
    /// 50009.
    /// </summary>
    Astrology_TYPE_PlAYER_VIP_LEVEL_NOTENOUGH = 50011,  // 玩家VIP等级不足
}

public enum AstrologyQuality
{
    /// <summary>
    /// Quality starts at 1 and rises with rarity, from green 1 to orange 4. A value of 0 is not a
    /// named quality.
    /// </summary>
    Astrology_Quality_Green = 1,    // 绿
    Astrology_Quality_Blue = 2,     // 蓝
    Astrology_Quality_Purple = 3,   // 紫
    Astrology_Quality_Orange = 4,   // 橙
}

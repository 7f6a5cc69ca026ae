/// <summary> 深渊关卡类型 </summary>
public enum EAbyssLevelType
{
    /// <summary> 普通 </summary>
    Normal = 0,

    /// <summary> 毒雾重重 </summary>
    PoisonCloud = 1,

    /// <summary> 巨龙爆哮 </summary>
    Dracarys = 2,

    /// <summary> 钢铁之躯 </summary>
    IronFlesh = 3,

    /// <summary> 大胆搬运 </summary>
    NiberPlatform = 4,

    /// <summary> 恶魔的法则 </summary>
    LawOfDevil = 5,

    /// <summary> 雏巢 </summary>
    HatchingNest = 6,
}

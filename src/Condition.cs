/// <summary> 条件状态。 </summary>
internal enum Condition
{
    /// <summary> 在数组中。 </summary>
    InArray,

    /// <summary> 在对象中。 </summary>
    InObject,

    /// <summary> 已开始。 </summary>
    NotAProperty,

    /// <summary> 已是一个属性。 </summary>
    Property,

    /// <summary> 正在读取 Int 值。 </summary>
    Value,
}

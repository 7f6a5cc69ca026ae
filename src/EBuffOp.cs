public enum EBuffOp
{
    /// <summary>
    /// Unknow is -1 and None is 0, so an unset op means the buff value changed with no add, set or
    /// remove.
    /// </summary>
    Unknow = -1,
	None = 0,   // 无操作  只是Buff值变化
	Set = 1,   // 重置
	Add = 2,   // 添加
	Minus = 3    // 删减
}

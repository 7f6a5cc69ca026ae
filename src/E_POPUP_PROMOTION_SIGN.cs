/// <summary>
/// 气泡上方的标记类型
/// </summary>
public enum E_POPUP_PROMOTION_SIGN{
    /// <summary>
    /// NONE is 0, so an unset sign shows nothing.
    /// </summary>
    NONE = 0, // 不显示
    PROMOTION, // 促销
    NEW, // 新按钮
    ACTIVITY, // 限时活动
}

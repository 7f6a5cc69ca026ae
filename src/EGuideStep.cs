/// <summary>
/// HUD指引引导方式
/// </summary>
public enum EGuideStep
{
    Unknow = -1,

    Dialog = 1,
    AnyTap,
    RestrictTap,
    ShowButton,
    Drag,
    
    /// <summary>
    /// Num is 6, one past Drag at 5, because Dialog starts at 1.
    /// </summary>
    Num
}

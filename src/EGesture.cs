/// <summary>
/// Gesture kinds run from 1 to 5, and Num, at 6, is one past the last.
/// </summary>
public enum EGesture
{
    Unknow        = 0,

    Left,
    Right,
    RandomLeftRight,

    Tap,
    ContinueCut,

    Num
}

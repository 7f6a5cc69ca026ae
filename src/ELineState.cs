/// <summary>
/// Line load states. Num, at 4, counts Unknow through Busy.
/// </summary>
public enum ELineState
{
    Unknow,

    Empty,
    Normal,
    Busy,

    Num
}

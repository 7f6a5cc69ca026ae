/// <summary>
/// Manor open states with explicit values 0, 1 and 2.
/// </summary>
public enum EMobileUnionManorOpenState
{
    MUMOS_NO_OPEN = 0,                  // 未开启
    MUMOS_NEXT_OPEN = 1,                // 下次开启
    MUMOS_HAVE_OPENED = 2,              // 已经开启
};

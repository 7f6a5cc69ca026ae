/// <summary>
/// Gather modes peace, union and any are numbered 0 to 2, and Max, 3, counts them.
/// </summary>
public enum ECrystalGatherMode
{
    ECGM_PEACE = 0,        // 友好模式
    ECGM_UNION = 1,        // 联盟模式
    ECGM_ANY = 2,          // 自由模式
    ECGM_Max = 3,          
}

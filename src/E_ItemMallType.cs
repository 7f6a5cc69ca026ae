/// <summary>
/// 商城的分页
/// </summary>
public enum E_ItemMallType{
    /// <summary>
    /// None is -1 for items outside the mall; 4 is skipped because SuperWing is set to 5.
    /// </summary>
    None =-1,// 不在商城中
    Honor = 0,
    BlueCrystal,
    Medal,
    RedCrystal,// 消费好礼
    SuperWing = 5,// 消费好礼－翅膀
    SacredSeal,// 消费好礼－圣印
}

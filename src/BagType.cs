/// <summary>
/// 背包类型
/// 客户端用的类型（现在只有仓库和背包）
/// </summary>
public enum BagType
{
    /// <summary>
    /// Bag_Normal is 0, so an unset bag type means the normal bag.
    /// </summary>
    Bag_Normal = 0,             // normal
    Bag_Ruby = 1,               // ruby
    Bag_Mission = 2,            // mission
    EquipBlob = 3,              // 功法背包
    Bag_Pet = 4,                // 精炼炉
    Bag_Element = 5,	         //聚灵盘背包
}

/// <summary>
/// Implicit values from 0: Green 0 up to Black 3.
/// </summary>
public enum E_DragonType
{
		Green,  // 绿色 物理
		Blue,	// 蓝色 魔法
		Red,	// 红色 远程
		Black,	// 黑色 刺客
}

/// <summary>
/// EQUIP and BAG are fixed at 1 and 2; later regions follow from 3.
/// </summary>
public enum E_ITEMOP_REGION_CSharp {
	MIN = 0,
	EQUIP = 1,//装备栏
	BAG = 2,//背包栏
	OUTER,//其他栏
	STORAGE,//仓库
	BLACKHOLE,//刀魂黑洞
}

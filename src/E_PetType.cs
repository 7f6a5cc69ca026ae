/// <summary>
/// Unknow is 0, so a real pet type is 1 to 4.
/// </summary>
public enum E_PetType{
	Unknow = 0,
	WARRIOR_TYPE =1, // 物理型
	MAGE_TYPE =2,   // 魔法型
	TANK_TYPE = 3,  // 远程型
	ASSASSIN_TYPE = 4, //刺客型
}

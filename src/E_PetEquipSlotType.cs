/// <summary>
/// Virtual is 4 and stands for changing every slot, not a single slot.
/// </summary>
public enum E_PetEquipSlotType{
	Unknow = 0,
    One = 1, //　基础型 
	Two = 2, // 坚固型
	Three = 3, // 暴击型
	Virtual = 4, // 用来标示换所有装备
}

/// <summary>
/// The equipment slots, by their index in the equipment region; None is any slot.
/// </summary>
public enum E_UI_ITEMS_EQUIP
{
	None = -1,
	Weapon = 0,
	Helmet,
	Armor,
	Glove,
	Shoes,
	Necklace,
	Ring,
}

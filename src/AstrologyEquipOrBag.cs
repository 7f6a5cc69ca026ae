/// <summary>
/// Shows whether an astrology item is in the equip list (0) or in the bag (1).
/// </summary>
public enum AstrologyEquipOrBag
{
    Astrology_TYPE_EquipList = 0,
    Astrology_TYPE_Bag = 1,
}

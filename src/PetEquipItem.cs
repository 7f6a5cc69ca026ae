/// <summary>
/// Declares no members; PlayerInfo keeps an array of these for the fighting pet.
/// </summary>
public class PetEquipItem
{
}

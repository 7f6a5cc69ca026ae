/// <summary>
/// A class with no members; RapidEquipShowUI forwards one to its handler.
/// </summary>
public class EquipPower
{
}

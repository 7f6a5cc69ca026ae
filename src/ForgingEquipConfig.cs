/// <summary>
/// A class with no members; SetStrengthReward forwards a list of them.
/// </summary>
public class ForgingEquipConfig
{
}

/// <summary>
/// The quick equip hint: after a guide it looks again for a bag equipment better than the one worn.
/// </summary>
public class RapidEquipManager : TSingleton<RapidEquipManager>
{
	/// <summary>Whether the bag is to be looked through again.</summary>
	public bool NeedCheck;

	public void InitCheckEquip()
	{
		NeedCheck = true;
	}
}

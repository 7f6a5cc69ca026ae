/// <summary>
/// The player's skills: the active skills equipped in the skill slots.
/// </summary>
public class SkillManager : TSingleton<SkillManager>
{
	/// <summary>The skill ids in the active slots; 0 is an empty slot.</summary>
	public uint[] EquipActiveSkills = new uint[3];

	public int GetEquipActiveSkillCount()
	{
		int count = 0;
		foreach (uint id in EquipActiveSkills)
			if (id != 0)
				count++;
		return count;
	}
}

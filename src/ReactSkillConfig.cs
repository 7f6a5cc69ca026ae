/// <summary>
/// One row of the skill table, Config/skill. desc may hold {0} for the skill's value.
/// </summary>
public class ReactSkillConfig
{
	public uint ID;
	public string Name;
	public string Icon;
	public string Desc;
	public int Value;
	/// <summary>The combo lesson's steps: the button count, then each later step's time in ms, 3 digits each.</summary>
	public string SkillTips;
}

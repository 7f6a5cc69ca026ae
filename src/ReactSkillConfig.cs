/// <summary>
/// A row of the skill table.
/// </summary>
public class ReactSkillConfig
{
	public uint ID;
	public string Icon;
	/// <summary>The combo lesson's steps: the button count, then each later step's time in ms, 3 digits each.</summary>
	public string SkillTips;
}

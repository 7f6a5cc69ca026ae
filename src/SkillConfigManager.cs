/// <summary>
/// The skill table.
/// </summary>
public class SkillConfigManager : TSingleton<SkillConfigManager>
{
	private System.Collections.Generic.Dictionary<uint, ReactSkillConfig> m_Skills;

	/// <summary>The skill of that id from Config/skill, or null.</summary>
	public ReactSkillConfig GetSkillConfig(uint id)
	{
		if (m_Skills == null)
		{
			m_Skills = new System.Collections.Generic.Dictionary<uint, ReactSkillConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("skill", true))
			{
				ReactSkillConfig cfg = new ReactSkillConfig();
				cfg.ID = uint.Parse(row["id"]);
				cfg.Icon = row["icon"];
				cfg.SkillTips = row["skill_tips"];
				m_Skills[cfg.ID] = cfg;
			}
		}
		ReactSkillConfig skill;
		return m_Skills.TryGetValue(id, out skill) ? skill : null;
	}
}

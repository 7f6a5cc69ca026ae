using System.Collections.Generic;

/// <summary>
/// The skill table.
/// </summary>
public class SkillConfigManager : TSingleton<SkillConfigManager>
{
	private Dictionary<uint, ReactSkillConfig> m_Configs;

	/// <summary>The skill of that id from Config/skill, or null for an id the table doesn't hold.</summary>
	public ReactSkillConfig GetSkillConfig(uint id)
	{
		if (m_Configs == null)
		{
			m_Configs = new Dictionary<uint, ReactSkillConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("skill", true))
			{
				ReactSkillConfig cfg = new ReactSkillConfig();
				cfg.ID = uint.Parse(row["id"]);
				cfg.Name = row["name"];
				cfg.Icon = row["icon"];
				cfg.Desc = row["desc"];
				cfg.Value = string.IsNullOrEmpty(row["value"]) ? 0 : int.Parse(row["value"]);
				cfg.SkillTips = row["skill_tips"];
				m_Configs[cfg.ID] = cfg;
			}
		}
		ReactSkillConfig config;
		return m_Configs.TryGetValue(id, out config) ? config : null;
	}
}

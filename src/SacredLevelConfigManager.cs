/*
 * Builds the sacredLevel rows once, on the first call to either method, and serves the cached list
 * on later calls. GetSacredLevelConfig goes through that list, so it triggers the load too.
 */
using System.Collections.Generic;

/// <summary>
/// The Sacred Ruins openings, Config/sacredLevel, in the table's order.
/// </summary>
public class SacredLevelConfigManager : TSingleton<SacredLevelConfigManager>
{
	private List<SacredLevelConfig> m_Configs;

	public List<SacredLevelConfig> GetSacredLevelConfigList()
	{
		// Every numeric column goes through int.Parse, so an empty or missing cell throws.
		if (m_Configs == null)
		{
			m_Configs = new List<SacredLevelConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("sacredLevel", true))
			{
				SacredLevelConfig cfg = new SacredLevelConfig();
				cfg.id = int.Parse(row["id"]);
				cfg.starttime = int.Parse(row["starttime"]);
				cfg.startmin = int.Parse(row["startmin"]);
				cfg.endtime = int.Parse(row["endtime"]);
				cfg.endmin = int.Parse(row["endmin"]);
				cfg.Teamtime = int.Parse(row["Teamtime"]);
				cfg.rules = row["rules"];
				cfg.warrule = row["warrule"];
				m_Configs.Add(cfg);
			}
		}
		return m_Configs;
	}

	/// <summary>The opening of that id, or null.</summary>
	public SacredLevelConfig GetSacredLevelConfig(int id)
	{
		// Find scans the rows in table order, so with duplicate ids the first row wins.
		return GetSacredLevelConfigList().Find(c => c.id == id);
	}
}

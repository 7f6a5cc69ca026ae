using System.Collections.Generic;

/// <summary>
/// The activities, Config/openactivity: one row an activity, its reward items and counts as lists
/// split on ';'.
/// </summary>
public class OpenActivityConfigManager : TSingleton<OpenActivityConfigManager>
{
	private Dictionary<int, ActivityConfig> m_Configs;

	/// <summary>The activity of that id, or null for an id the table doesn't hold.</summary>
	public ActivityConfig GetActiviConfigByActiviID(int id)
	{
		if (m_Configs == null)
		{
			m_Configs = new Dictionary<int, ActivityConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("openactivity", true))
			{
				ActivityConfig cfg = new ActivityConfig();
				cfg.activityID = int.Parse(row["id"]);
				cfg.rewardItemIDs = System.Array.ConvertAll(row["rewardItemIDs"].Split(';'), int.Parse);
				cfg.rewardItemNums = System.Array.ConvertAll(row["rewardItemNums"].Split(';'), int.Parse);
				m_Configs[cfg.activityID] = cfg;
			}
		}
		ActivityConfig config;
		return m_Configs.TryGetValue(id, out config) ? config : null;
	}
}

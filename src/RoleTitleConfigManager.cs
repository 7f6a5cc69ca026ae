/*
 * Loads the roleTitle CSV into a list of RoleTitleConfig on the first read of Data, then returns
 * that same cached list on later reads; an id cell that is empty, missing or not numeric makes
 * int.Parse throw.
 */
using System.Collections.Generic;

/// <summary>
/// The role titles, Config/roleTitle: one row a title.
/// </summary>
public class RoleTitleConfigManager : TSingleton<RoleTitleConfigManager>
{
	private List<RoleTitleConfig> m_Data;

	public List<RoleTitleConfig> Data
	{
		get
		{
			if (m_Data == null)
			{
				m_Data = new List<RoleTitleConfig>();
				foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("roleTitle", true))
				{
					RoleTitleConfig cfg = new RoleTitleConfig();
					cfg.id = int.Parse(row["id"]);
					cfg.name = row["name"];
					cfg.icon = row["icon"];
					m_Data.Add(cfg);
				}
			}
			return m_Data;
		}
	}
}

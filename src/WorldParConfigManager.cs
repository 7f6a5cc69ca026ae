using System.Collections.Generic;

/// <summary>
/// The world parameters, Config/worldpar: one row a parameter, by its id.
/// </summary>
public class WorldParConfigManager : TSingleton<WorldParConfigManager>
{
	private Dictionary<uint, WorldParConfig> m_Configs;

	/// <summary>The parameter of that id, or null for an id the table doesn't hold.</summary>
	public WorldParConfig getParConfig(uint id)
	{
		if (m_Configs == null)
		{
			m_Configs = new Dictionary<uint, WorldParConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("worldpar", true))
			{
				WorldParConfig cfg = new WorldParConfig();
				cfg.id = uint.Parse(row["id"]);
				cfg.parValue = int.Parse(row["parValue"]);
				m_Configs[cfg.id] = cfg;
			}
		}
		WorldParConfig config;
		return m_Configs.TryGetValue(id, out config) ? config : null;
	}

	public WorldParConfig getParConfig(E_WORLD_PAR id)
	{
		return getParConfig((uint)id);
	}
}

using System.Collections.Generic;

/// <summary>
/// The item table, Config/item: one row an item, by its id.
/// </summary>
public class ItemConfigManager : TSingleton<ItemConfigManager>
{
	private Dictionary<uint, ItemConfig> m_Configs;

	/// <summary>The item of that id, or null for an id the table doesn't hold.</summary>
	public ItemConfig GetItemConfigFromCSV(uint id)
	{
		if (m_Configs == null)
		{
			m_Configs = new Dictionary<uint, ItemConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("item", true))
			{
				ItemConfig cfg = new ItemConfig();
				cfg.id = uint.Parse(row["id"]);
				cfg.name = row["name"];
				cfg.icon = row["icon"];
				cfg.icon_atlas = row["icon_atlas"];
				m_Configs[cfg.id] = cfg;
			}
		}
		ItemConfig config;
		return m_Configs.TryGetValue(id, out config) ? config : null;
	}
}

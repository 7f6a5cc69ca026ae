using System.Collections.Generic;

/// <summary>
/// The property scale table, Config/propertyScale: one row a kind, property and two params.
/// </summary>
public class PropertyScaleConfigManager : TSingleton<PropertyScaleConfigManager>
{
	private List<PropertyScaleConfig> m_Configs;

	/// <summary>The row of that kind, property and params, or null when the table holds none.</summary>
	public PropertyScaleConfig GetPropertyScaleConfigFromCSV(E_PropertyScaleType type, uint property, uint param1, uint param2)
	{
		if (m_Configs == null)
		{
			m_Configs = new List<PropertyScaleConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("propertyScale", true))
			{
				PropertyScaleConfig cfg = new PropertyScaleConfig();
				cfg.type = (E_PropertyScaleType)int.Parse(row["type"]);
				cfg.property = uint.Parse(row["property"]);
				cfg.param1 = uint.Parse(row["param1"]);
				cfg.param2 = uint.Parse(row["param2"]);
				cfg.scale = float.Parse(row["scale"]);
				m_Configs.Add(cfg);
			}
		}
		return m_Configs.Find(c => c.type == type && c.property == property && c.param1 == param1 && c.param2 == param2);
	}
}

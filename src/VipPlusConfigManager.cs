using System.Collections.Generic;

/// <summary>
/// The VIP table, Config/vipplus: one row a VIP level, one column a VipPlusConfig.Type.
/// </summary>
public class VipPlusConfigManager : TSingleton<VipPlusConfigManager>
{
	private Dictionary<int, SingleContent> m_Rows;

	/// <summary>The value of the type at the VIP level; 0 for a level the table doesn't hold.</summary>
	public int GetIntData(VipPlusConfig.Type type, int level)
	{
		if (m_Rows == null)
		{
			m_Rows = new Dictionary<int, SingleContent>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("vipplus", true))
				m_Rows[int.Parse(row["level"])] = row;
		}
		SingleContent found;
		return m_Rows.TryGetValue(level, out found) ? int.Parse(found[type.ToString()]) : 0;
	}
}

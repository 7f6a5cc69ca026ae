/// <summary>
/// The VIP table, Config/vipplus: one row a VIP level, one column a VipPlusConfig.Type.
/// </summary>
public class VipPlusConfigManager : TSingleton<VipPlusConfigManager>
{
	private SingleContent[] m_Rows;

	private SingleContent[] Rows
	{
		get
		{
			if (m_Rows == null)
				m_Rows = CSVHelper.ReadConfigFromCSV("vipplus", true);
			return m_Rows;
		}
	}

	/// <summary>The privilege's value at the VIP level; 0 for a level the table doesn't hold.</summary>
	public int GetIntData(VipPlusConfig.Type type, int vipLevel)
	{
		foreach (SingleContent row in Rows)
		{
			if (int.Parse(row["vip"]) == vipLevel)
				return int.Parse(row[type.ToString()]);
		}
		return 0;
	}

	/// <summary>The lowest VIP level whose value of the privilege is above 0, or 0 if none.</summary>
	public int GetMinVipLevel(VipPlusConfig.Type type)
	{
		foreach (SingleContent row in Rows)
		{
			if (int.Parse(row[type.ToString()]) > 0)
				return int.Parse(row["vip"]);
		}
		return 0;
	}
}

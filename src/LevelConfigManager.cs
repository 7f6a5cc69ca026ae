using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The level table, Config/level, by level id. An entry is "x y z", the entries are split by ';'
/// and so are their yaws.
/// </summary>
public class LevelConfigManager : TSingleton<LevelConfigManager>
{
	private Dictionary<int, LevelConfig> m_Configs;

	/// <summary>The level of that id, or null for an id the table doesn't hold.</summary>
	public LevelConfig GetLevelConfig(int id)
	{
		if (m_Configs == null)
		{
			m_Configs = new Dictionary<int, LevelConfig>();
			foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("level", true))
			{
				LevelConfig cfg = new LevelConfig();
				cfg.ID = int.Parse(row["id"]);
				cfg.Type = (ELevelType)int.Parse(row["type"]);
				cfg.Time = int.Parse(row["time"]);
				cfg.Monsters = int.Parse(row["monsters"]);
				string[] entries = row["entry"].Split(';');
				string[] yaws = row["entry_yaw"].Split(';');
				cfg.Entry = new Vector3[entries.Length];
				cfg.EntryYaw = new float[yaws.Length];
				for (int i = 0; i < entries.Length; i++)
				{
					string[] xyz = entries[i].Split(' ');
					cfg.Entry[i] = new Vector3(float.Parse(xyz[0]), float.Parse(xyz[1]), float.Parse(xyz[2]));
				}
				for (int i = 0; i < yaws.Length; i++)
					cfg.EntryYaw[i] = float.Parse(yaws[i]);
				m_Configs[cfg.ID] = cfg;
			}
		}
		LevelConfig config;
		return m_Configs.TryGetValue(id, out config) ? config : null;
	}
}

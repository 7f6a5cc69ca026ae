using System.Collections.Generic;

/// <summary>
/// The abyss levels of the player as the server last sent them, joined with the abyss level
/// table, and the level being fought.
/// </summary>
public class AbyssLevelManager : TSingleton<AbyssLevelManager>
{
	private List<SingleContent> m_Rows;
	private AbyssSys m_Sys = new AbyssSys();

	public AbyssLevelData[] Levels = new AbyssLevelData[0];

	/// <summary>The index of the level entered last.</summary>
	public int CurrentLevelIndex;

	/// <summary>How many refreshes the player has left.</summary>
	public int RefreshCount;

	private List<SingleContent> Rows
	{
		get
		{
			if (m_Rows == null)
				m_Rows = new List<SingleContent>(CSVHelper.ReadConfigFromCSV("abyssLevel", true));
			return m_Rows;
		}
	}

	/// <summary>The server's levels: a level is passed once a fight number is kept for it, and its
	/// chest is open once passed and its reward no longer to get.</summary>
	public void SetLevels(AbyssSys sys)
	{
		m_Sys = sys;
		RefreshCount = sys.refreshLevelNum;
		List<AbyssLevelData> levels = new List<AbyssLevelData>();
		foreach (AbyssLevel level in sys.abyssLevel)
		{
			SingleContent row = Rows.Find(r => int.Parse(r["id"]) == level.abyssLevelID);
			if (row == null)
				continue;
			AbyssLevelData data = new AbyssLevelData();
			data.ID = level.abyssLevelID;
			data.LevelID = int.Parse(row["level_id"]);
			data.Name = row["name"];
			data.BossName = row["boss_name"];
			data.BossIcon = row["boss_icon"];
			data.BossForce = int.Parse(row["boss_force"]);
			data.IsPassed = level.passLevelFightNum > 0;
			data.IsChestOpen = data.IsPassed && !level.canGetAward;
			data.Count = data.IsPassed ? 0 : 1;
			data.Awards = new AbyssAwards();
			data.Awards.Gold = int.Parse(row["gold"]);
			levels.Add(data);
		}
		Levels = levels.ToArray();
	}

	/// <summary>The boss force of the table's first row entering that level.</summary>
	public int BossForceOf(int levelID)
	{
		return int.Parse(Rows.Find(r => int.Parse(r["level_id"]) == levelID)["boss_force"]);
	}

	public bool IsLocked(int index)
	{
		return m_Sys.abyssLevel[index].isLock;
	}

	/// <summary>The ids a refresh asks for: the rows of the table that follow the current levels,
	/// from the first row again at its end.</summary>
	public uint[] NextLevelIDs()
	{
		uint[] ids = new uint[16];
		int start = 0;
		if (Levels.Length > 0)
			start = Rows.FindIndex(r => int.Parse(r["id"]) == Levels[Levels.Length - 1].ID) + 1;
		for (int i = 0; i < m_Sys.abyssLevel.Length; i++)
			ids[i] = uint.Parse(Rows[(start + i) % Rows.Count]["id"]);
		return ids;
	}
}

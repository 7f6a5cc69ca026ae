public class WorldMapManager : TSingleton<WorldMapManager>
{
	/// <summary>A level's difficulty.</summary>
	public enum ELevelNandu
	{
	}

	/// <summary>The stars won in each world level passed, by level id.</summary>
	public System.Collections.Generic.Dictionary<int, int> LevelStars = new System.Collections.Generic.Dictionary<int, int>();
	/// <summary>The star awards that can be picked up.</summary>
	public int AvailableStarAwards;

	/// <summary>Whether the level was passed with at least that many stars, so it can be swept.</summary>
	public bool IsCanWipeout(int levelID, int stars)
	{
		int won;
		return LevelStars.TryGetValue(levelID, out won) && won >= stars;
	}

	public bool HaveAvailableStarAward()
	{
		return AvailableStarAwards > 0;
	}
}

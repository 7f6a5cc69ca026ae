/// <summary>
/// One row of the abyss level table, Config/abyssLevel: the level's id, the copy it enters, its
/// name and its boss.
/// </summary>
public class AbyssLevelConfig
{
	public int ID;
	public int LevelID;
	public string Name;
	public string BossName;
	public string BossIcon;
}

/// <summary>
/// One union boss as the boss page shows it: locked until the one before it is beaten.
/// </summary>
public class UnionBossUI
{
	public int id;
	public string name;
	public bool m_lock;
	/// <summary>The union money opening the boss costs.</summary>
	public int needCost;
	public int bossLevel;
	/// <summary>The boss's picture (sprite name).</summary>
	public string model;

	public int GetBossLevel()
	{
		return bossLevel;
	}
}

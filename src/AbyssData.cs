/// <summary>
/// Plain data holders for an abyss level: AbyssAwards groups reward amounts and item ids, and
/// AbyssLevelData adds pass, chest, boss force, remaining attempts and reset cost to the level
/// config.
/// </summary>
public class AbyssAwards
{
	public int Gold;
	public int Seeing;
	public int ItemID;
	public int ItemCount;
	public int GemID;
	public int GemCount;
	public int Item1ID;
	public int Item1Num;
}

public class AbyssLevelData : AbyssLevelConfig
{
	public bool IsPassed;			// 是否通关
	public bool IsChestOpen;		// 是否打开宝箱	
	public int BossForce;			// Boss战斗力	
	public int Count;				// 挑战通过此关剩余次数
	public int Cost;				// 重置消费
	public AbyssAwards Awards;		// 奖励物品
}

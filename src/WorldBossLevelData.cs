/// <summary>A world boss of the list.</summary>
public class WorldBossLevelData
{
	public uint worldBossId;
}

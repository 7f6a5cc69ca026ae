/// <summary>A level of the world map as the player has it: the level and the sweeps left on it.</summary>
public class LevelMap
{
	public uint levelTypeID;
	public uint leftSweepTimes;
}

/// <summary>A world boss fight's buff: its place and its id.</summary>
public class WorldBossBuff
{
	public int buffIndex;
	public int buffId;
}

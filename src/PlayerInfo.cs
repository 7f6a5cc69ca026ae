public class PlayerInfo
{
	/// <summary>The player's id; 0 is an empty slot.</summary>
	public uint ID;
	public string Name;
	/// <summary>The player's job, an E_JOB_TYPE.</summary>
	public int JobType;
	public int Level;
	public uint Fighting;
}

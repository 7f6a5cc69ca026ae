/// <summary>
/// What the client knows of another player of the level.
/// </summary>
public class PlayerInfo
{
	public uint ID;
	public string Name = string.Empty;
	public int Level;
	public int JobType;
	/// <summary>The player's fight number.</summary>
	public int Fighting;
	public uint PetInstID;
	/// <summary>The player has left the level.</summary>
	public bool IsLeaved;
	/// <summary>A robot the server plays; no actor is spawned for it.</summary>
	public bool IsRobot;
	public uint RoleArtifactId;
	public uint RoleArtifactRank;
}

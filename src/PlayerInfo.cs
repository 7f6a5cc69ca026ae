/// <summary>
/// What the client knows of another player of the level.
/// </summary>
public class PlayerInfo
{
	/// <summary>The player's id; 0 is an empty slot.</summary>
	public uint ID;
	public RemotePlayerInfo RemoteInfo;
	public float Scale;
	public PetData FightPetData;
	public PetEquipItem[] FightPetEquips;
	public int Level;
	public string Name = string.Empty;
	/// <summary>The player's job, an E_JOB_TYPE.</summary>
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

	/// <summary>The player's fighting pet.</summary>
	public PetOneData PetData;

	public int MaxHP = 1000;
	public int MaxMP = 100;
}

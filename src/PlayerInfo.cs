public class PlayerInfo
{
	/// <summary>The player's id; 0 is an empty slot.</summary>
	public uint ID;
	public RemotePlayerInfo RemoteInfo;
	public float Scale;
	public PetData FightPetData;
	public PetEquipItem[] FightPetEquips;
	public int Level;
	public string Name;
	/// <summary>The player's job, an E_JOB_TYPE.</summary>
	public int JobType;
	public uint Fighting;
}

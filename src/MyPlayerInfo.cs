/// <summary>
/// What the client knows of the player's own role.
/// </summary>
public class MyPlayerInfo : TSingleton<MyPlayerInfo>
{

	public uint ID;
	public ulong RoleID;
	public string Name = string.Empty;
	public int Level = 1;
	public int JobType;
	public int MaxHP = 1000;
	public int MaxMP = 100;
	/// <summary>The fight number the server counts for the player.</summary>
	public int ServerPower;

	/// <summary>The player's fighting pet, and the instance id of its actor.</summary>
	public PetOneData PetData;
	public uint PetInstID;
	/// <summary>The rage the player kept from the last map.</summary>
	public int m_Rage;
}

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
}

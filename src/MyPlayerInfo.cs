/// <summary>
/// What the client knows of the player's own role.
/// </summary>
public class MyPlayerInfo : TSingleton<MyPlayerInfo>
{
	/// <summary>The role's level.</summary>
	public int Level;
}

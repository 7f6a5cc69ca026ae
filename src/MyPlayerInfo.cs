/// <summary>
/// What the client knows of the player's own role.
/// </summary>
public class MyPlayerInfo : TSingleton<MyPlayerInfo>
{
	public string Name;
	/// <summary>The player's side in the Sacred Ruins battle.</summary>
	public E_SacredRuinsGroupType SacredRuinsGroupType;
}

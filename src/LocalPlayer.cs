/// <summary>
/// The player's own role in the level.
/// </summary>
public class LocalPlayer : Actor
{
	/// <summary>The camera looks from the other side, for the player entering at the far end.</summary>
	public bool InvertCamera;
}

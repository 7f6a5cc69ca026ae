/// <summary>
/// The player's own role in the level, the actor the user plays.
/// </summary>
public class LocalPlayer : Actor
{
	/// <summary>The camera looks from the other side, for the player entering at the far end.</summary>
	public bool InvertCamera;
	public BlackBoard m_BlackBoard = new BlackBoard();
	/// <summary>Whether the newbie combo lesson runs.</summary>
	public bool isSkillNewbie;
}

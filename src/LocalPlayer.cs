/// <summary>
/// The actor the user plays.
/// </summary>
public class LocalPlayer
{
	public BlackBoard m_BlackBoard = new BlackBoard();
	/// <summary>Whether the newbie combo lesson runs.</summary>
	public bool isSkillNewbie;
}

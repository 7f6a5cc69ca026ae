/// <summary>
/// Nests an EType enum that has no members.
/// </summary>
public class ForceRankManager
{
	public enum EType
	{
	}
}

public class AchievementItem
{
	/// <summary>The achievement's id, its row of the achievement table, and the player's state of it.</summary>
	public int id;
	public AchievementConfig cfg;
	public bool isEstablished;
	public bool isRewarded;
	/// <summary>The progress of the achievement's condition, from the server's param list.</summary>
	public int current;
}

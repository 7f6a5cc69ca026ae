/// <summary>
/// The recharge offers and the player's purchases.
/// </summary>
public class GamePayManager : TSingleton<GamePayManager>
{

	/// <summary>Opens the recharge screen (the pay area's screen; nothing to open in this build).</summary>
	public void ShowPayUI()
	{
		Logger.Log("ShowPayUI");
	}
}

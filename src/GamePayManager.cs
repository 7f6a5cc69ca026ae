/// <summary>
/// The recharge offers and the player's purchases.
/// </summary>
public class GamePayManager : TSingleton<GamePayManager>
{
}

/// <summary>
/// The player's bag.
/// </summary>
public class BagManager : TSingleton<BagManager>
{
}

/// <summary>
/// Another player's role in the level.
/// </summary>
public class RemotePlayer : Actor
{
}

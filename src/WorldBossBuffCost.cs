/// <summary>
/// Declares nothing inside: an instance of it carries no state.
/// </summary>
public class WorldBossBuffCost
{
}

/// <summary>
/// The actors of the level: the local player, the other players, pets and monsters.
/// </summary>
public class ActorManager : TSingleton<ActorManager>
{
}

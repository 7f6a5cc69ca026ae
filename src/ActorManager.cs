/// <summary>
/// The actors of the level: the local player, the other players, pets and monsters.
/// </summary>
public class ActorManager : TSingleton<ActorManager>
{
	/// <summary>The actor the user plays, while a level holds one.</summary>
	public LocalPlayer LocalPlayer;
}

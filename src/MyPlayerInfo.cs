/// <summary>
/// What the client knows of the player's own role.
/// </summary>
public class MyPlayerInfo : TSingleton<MyPlayerInfo>
{
	/// <summary>The final values of the role's properties.</summary>
	public ActorProperty Property = new ActorProperty();
}

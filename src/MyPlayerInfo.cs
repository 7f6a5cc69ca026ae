/// <summary>
/// What the client knows of the player's own role.
/// </summary>
public class MyPlayerInfo : TSingleton<MyPlayerInfo>
{
	/// <summary>The role's job.</summary>
	public int JobID;
	/// <summary>The final values of the role's properties.</summary>
	public ActorProperty Property = new ActorProperty();
}

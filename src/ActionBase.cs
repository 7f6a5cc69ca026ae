/// <summary>
/// A timed action of the client, told apart by its type.
/// </summary>
public class ActionBase
{
	public enum Type
	{
		None,
		ShopItemUp,
	}

	public Type type = Type.None;
}

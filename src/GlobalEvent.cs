/// <summary>
/// The game data events the screens and modes listen to.
/// </summary>
public class GlobalEvent : TSingleton<GlobalEvent>
{

	public delegate void PassAbyssLevelResHandler(uint uiLevel, bool bSuccess);
	public event PassAbyssLevelResHandler OnPassAbyssLevelRes;

	public void PassAbyssLevelRes(uint uiLevel, bool bSuccess)
	{
		if (OnPassAbyssLevelRes != null)
			OnPassAbyssLevelRes(uiLevel, bSuccess);
	}
}

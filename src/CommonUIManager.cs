/// <summary>
/// The screen manager in front, the one a fight clears before it takes the view.
/// </summary>
public class CommonUIManager : TSingleton<CommonUIManager>
{
	/// <summary>Clears the manager in front: the open screens close (kept for their next show).</summary>
	public void ClearCurManager()
	{
		MenuPlatform.Ins.CloseAndCacheMenus();
	}
}

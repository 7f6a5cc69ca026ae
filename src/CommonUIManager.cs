/// <summary>
/// The screen manager in front, the one a fight clears before it takes the view.
/// </summary>
public class CommonUIManager : TSingleton<CommonUIManager>
{
	/// <summary>Clears the manager in front. The client opens no such manager yet, so none is kept to clear.</summary>
	public void ClearCurManager()
	{
	}
}

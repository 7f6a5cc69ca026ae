/// <summary>
/// The events of the fight in progress.
/// </summary>
public class GamePlayEvent : TSingleton<GamePlayEvent>
{

	public delegate void CopyFightTimeOutHandler();
	/// <summary>The server says the copy's fight time is out.</summary>
	public event CopyFightTimeOutHandler OnCopyFightTimeOut;

	public void CopyFightTimeOut()
	{
		if (OnCopyFightTimeOut != null)
			OnCopyFightTimeOut();
	}
}

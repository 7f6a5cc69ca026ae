/// <summary>
/// The events of the fight in progress.
/// </summary>
public class GamePlayEvent : TSingleton<GamePlayEvent>
{
	public delegate void DialogEndHandler(int iDialogID);
	public event DialogEndHandler OnDialogEnd;

	public void DialogEnd(int iDialogID)
	{
		if (OnDialogEnd != null)
			OnDialogEnd(iDialogID);
	}
}

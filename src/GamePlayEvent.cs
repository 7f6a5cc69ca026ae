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

	public delegate void CopyFightTimeOutHandler();
	/// <summary>The server says the copy's fight time is out.</summary>
	public event CopyFightTimeOutHandler OnCopyFightTimeOut;

	public void CopyFightTimeOut()
	{
		if (OnCopyFightTimeOut != null)
			OnCopyFightTimeOut();
	}

	public delegate void PvpFightEndHandler(GCMobilePvpFightEnd msg);
	/// <summary>The server ends a PVP fight.</summary>
	public event PvpFightEndHandler OnPvpFightEnd;

	public void PvpFightEnd(GCMobilePvpFightEnd msg)
	{
		if (OnPvpFightEnd != null)
			OnPvpFightEnd(msg);
	}

	public delegate void GeneralRewardNtfHandler(GCMobileGeneralRewardNtf msg);
	public event GeneralRewardNtfHandler OnGeneralRewardNtf;

	public void GeneralRewardNtf(GCMobileGeneralRewardNtf msg)
	{
		if (OnGeneralRewardNtf != null)
			OnGeneralRewardNtf(msg);
	}
}

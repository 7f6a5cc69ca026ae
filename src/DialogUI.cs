/// <summary>
/// The story dialog screen: shows a dialog by its id until the user taps it away, then tells the
/// fight's events that the dialog ended.
/// </summary>
public class DialogUI : UILogicBase<DialogUI>
{
	private int m_DialogID;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuDialog; }
	}

	public void ShowDialog(int dialogID)
	{
		m_DialogID = dialogID;
		Show();
		UIEventListener.Get(uiCtrlObj).onClick = go => OnDialogClick();
	}

	void OnDialogClick()
	{
		Hide(true);
		GamePlayEvent.Instance().DialogEnd(m_DialogID);
	}
}

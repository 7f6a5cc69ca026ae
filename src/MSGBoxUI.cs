/// <summary>
/// The message box: a text, and the OK button that closes it.
/// </summary>
public class MSGBoxUI : UILogicBase<MSGBoxUI>
{
	public enum MSGTYPE
	{
		ONLY_OK,
	}

	private MSGBoxAccessor m_accessor;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMsgBox; }
	}

	public void CreateMsgBox(MSGTYPE type, string txt)
	{
		Show();
		m_accessor = uiCtrlObj.GetComponent<MSGBoxAccessor>();
		m_accessor.m_text.text = txt;
		UIEventListener.Get(m_accessor.m_okBtn).onClick = go => Hide(true);
	}
}

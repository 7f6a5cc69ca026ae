using UnityEngine;

/// <summary>
/// The message box: a text, and the OK button that closes it.
/// </summary>
public class MSGBoxUI : UILogicBase<MSGBoxUI>
{
	public enum MSGTYPE
	{
		ONLY_OK,
		NO_BUTTON,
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
		m_accessor.m_okBtn.SetActive(type != MSGTYPE.NO_BUTTON);
		UIEventListener.Get(m_accessor.m_okBtn).onClick = OnOK;
	}

	public delegate void OnOKDelegate();
	/// <summary>Called once when the OK button closes the box.</summary>
	public OnOKDelegate delegateOnOK;

	void OnOK(GameObject go)
	{
		Hide(true);
		OnOKDelegate onOK = delegateOnOK;
		delegateOnOK = null;
		if (onOK != null)
			onOK();
	}
}

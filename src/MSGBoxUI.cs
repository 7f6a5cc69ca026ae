using UnityEngine;

/// <summary>
/// The message box: a text, and the OK button that closes it.
/// </summary>
public class MSGBoxUI : UILogicBase<MSGBoxUI>
{
	public enum MSGTYPE
	{
		ONLY_OK,
		OK_CANCEL,
		OK_CANCEL_IGNORE,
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

	/// <summary>The keys of the boxes the player ticked "don't ask again" for, for this run.</summary>
	private static System.Collections.Generic.HashSet<string> ms_IgnoreKeys = new System.Collections.Generic.HashSet<string>();
	private System.Action m_okCallback;
	private System.Action m_cancelCallback;
	private string m_ignoreKey;

	public static bool IsIgnore(string key)
	{
		return ms_IgnoreKeys.Contains(key);
	}

	/// <summary>A box with its callbacks: OK runs ok, cancel runs cancel; a ticked ignore box
	/// confirmed with OK is not asked again.</summary>
	public void CreateMsgBox(MSGTYPE type, string txt, System.Action ok, System.Action cancel, string ignoreKey = null)
	{
		CreateMsgBox(type, txt);
		m_okCallback = ok;
		m_cancelCallback = cancel;
		m_ignoreKey = ignoreKey;
		m_accessor.m_cancelBtn.SetActive(type != MSGTYPE.ONLY_OK);
		m_accessor.m_cancelSprite.spriteName = "btn_cancel";
		m_accessor.m_ignoreToggle.value = false;
		m_accessor.m_ignoreToggle.gameObject.SetActive(type == MSGTYPE.OK_CANCEL_IGNORE);
		m_accessor.m_costText.text = string.Empty;
		UIEventListener.Get(m_accessor.m_okBtn).onClick = go => Close(m_okCallback, true);
		UIEventListener.Get(m_accessor.m_cancelBtn).onClick = go => Close(m_cancelCallback, false);
	}

	private void Close(System.Action callback, bool ok)
	{
		if (ok && m_ignoreKey != null && m_accessor.m_ignoreToggle.value)
			ms_IgnoreKeys.Add(m_ignoreKey);
		Hide(true);
		if (callback != null)
			callback();
	}

	/// <summary>The cost line of an open box, red when the player can't pay it.</summary>
	public void SetCostText(string cost, bool enough)
	{
		m_accessor.m_costText.text = cost;
		m_accessor.m_costText.color = enough ? UnityEngine.Color.white : UnityEngine.Color.red;
	}

	/// <summary>Turns the box's second button into the recharge button.</summary>
	public void SetRechargeState()
	{
		m_accessor.m_cancelSprite.spriteName = "btn_recharge";
	}
}

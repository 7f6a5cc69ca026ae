using System;
using UnityEngine;

/// <summary>
/// The hint box with two named buttons and a cost line.
/// </summary>
public class HintBoxExUI : UILogicBase<HintBoxExUI>
{
	private HintBoxExAccessor m_accessor;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuHintBoxEx; }
	}

	public void ShowHintBoxEx(string message, string okText, Action okCallback, string cancelText, Action cancelCallback)
	{
		Show();
		m_accessor = uiCtrlObj.GetComponent<HintBoxExAccessor>();
		m_accessor.m_text.text = message;
		m_accessor.m_okLabel.text = okText;
		m_accessor.m_cancelLabel.text = cancelText;
		m_accessor.m_costText.text = string.Empty;
		UIEventListener.Get(m_accessor.m_okBtn).onClick = go => { Hide(true); if (okCallback != null) okCallback(); };
		UIEventListener.Get(m_accessor.m_cancelBtn).onClick = go => { Hide(true); if (cancelCallback != null) cancelCallback(); };
	}

	/// <summary>The cost line, red when the player can't pay it.</summary>
	public void SetCostText(string cost, bool enough)
	{
		m_accessor.m_costText.text = cost;
		m_accessor.m_costText.color = enough ? Color.white : Color.red;
	}
}

/*
 * Holds the message box widgets that MSGBoxUI fills and wires up.
 */
using UnityEngine;

public class MSGBoxAccessor : UIAccessorBase
{
	public UILabel m_text;
	public GameObject m_okBtn;

	public GameObject m_cancelBtn;
	public UISprite m_cancelSprite;
	public UIToggle m_ignoreToggle;
	public UILabel m_costText;
}

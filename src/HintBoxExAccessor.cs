/*
 * Holds the hint box widgets that HintBoxExUI fills and wires up.
 */
using UnityEngine;

public class HintBoxExAccessor : UIAccessorBase
{
	public UILabel m_text;
	public UILabel m_costText;
	public GameObject m_okBtn;
	public UILabel m_okLabel;
	public GameObject m_cancelBtn;
	public UILabel m_cancelLabel;
}

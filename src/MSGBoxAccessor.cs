using UnityEngine;

public class MSGBoxAccessor : UIAccessorBase
{
	public UILabel m_text;
	public GameObject m_okBtn;
}

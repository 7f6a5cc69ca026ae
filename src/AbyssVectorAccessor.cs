using UnityEngine;

/// <summary>
/// The widgets of the abyss victory and failure screen.
/// </summary>
public class AbyssVectorAccessor : UIAccessorBase
{
	public GameObject m_winRoot;
	public GameObject m_failRoot;
	public UILabel m_lblGold;
	public GameObject m_btnQuit;
}

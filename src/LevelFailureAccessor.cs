using UnityEngine;

/// <summary>
/// The widgets of the failure screen.
/// </summary>
public class LevelFailureAccessor : UIAccessorBase
{
	public UISprite m_spType;
	public GameObject m_btnOK;
}

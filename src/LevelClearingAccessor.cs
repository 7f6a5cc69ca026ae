using UnityEngine;

/// <summary>
/// The widgets of the victory (level clearing) screen.
/// </summary>
public class LevelClearingAccessor : UIAccessorBase
{
	public UISprite m_spResult;
	public UILabel m_lblMedal;
	public UILabel m_lblScore;
	public UISprite m_spChip;
	public UILabel m_lblChipCount;
	public GameObject m_btnOK;
}

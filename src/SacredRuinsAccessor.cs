using UnityEngine;

/// <summary>
/// The Sacred Ruins lobby's widgets: the entrance view (open times, rules, match button) and the
/// match view (queue countdown, slider, the ten player slots made from m_HeadElement).
/// </summary>
public class SacredRuinsAccessor : UIAccessorBase
{
    public Transform m_Entrance;
    public Transform m_Metch;
    public UIButton m_MetchBtn;
    public UITweener[] m_entranceChains;
    public UITweener[] m_metchChains;
    public UILabel m_openTime;
    public UILabel m_lblTips;
    public UILabel m_lblMetchTips;
    public UILabel m_lblMetchTime;
    public UISlider m_MetchSlider;
    public UIWrapAssist m_TeamWrapAssist;
    public Transform m_HeadElement;
}

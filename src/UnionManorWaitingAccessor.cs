/*
 * Holds widgets for the manor waiting menu: one player slot with filled and empty views, plus both
 * sides' labels, backgrounds, tables and countdown.
 */
using UnityEngine;

public class ManorWaitingPlayerElemt : MonoBehaviour
{
    /// <summary>
    /// Slot position within its side; UnionManorWaitingUI finds slots by this value.
    /// </summary>
    public int index;
    public Transform m_hasPlayer;
    public Transform m_noPlayer;
    public UISprite m_icon;
    public UILabel m_level;
    public UILabel m_force;
}

public class UnionManorWaitingAccessor : UIAccessorBase
{
    public UILabel m_leftUnionName;
    public UILabel m_leftPlayerCount;
    public UILabel m_rightUnionName;
    public UILabel m_rightPlayerCount;

    public UISprite m_leftBG;
    public UISprite m_rightBG;

    public UITableEX m_leftPlayerEX;
    public UITableEX m_rightPlayerEX;

    public UILabel m_tiemerLabel;
    public UISlider m_timeSlider;
}

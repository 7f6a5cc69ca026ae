using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The Sacred Ruins results screen's widgets: the result art, the player's side, both sides'
/// rewards and the ranking rows made from m_StatisticItem.
/// </summary>
public class SacredRuinsBattleStatisticAccessor : UIAccessorBase
{
    public UISprite m_ResultIcon;
    public UISprite m_GroupType;
    public UISprite m_GroupTypeIcon;
    public UISprite m_victoryBox;
    public UISprite m_failureBox;
    public UISprite m_victoryBg;
    public UISprite m_failureBg;
    public GameObject m_victoryItem;
    public GameObject m_failureItem;
    public List<UIVisitor> m_victoryAwardList;
    public List<UIVisitor> m_failureAwardList;
    public UIWrapAssist m_StatisticInfoWrapAssist;
    public Transform m_StatisticItem;
}

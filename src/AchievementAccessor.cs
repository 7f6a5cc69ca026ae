/*
 * Inspector references used by the achievement screen: tab and entry templates, the nodes they are
 * cloned under, and the grid and scroll view that arrange them.
 */
using UnityEngine;

public class AchievementAccessor : UIAccessorBase
{
    public GameObject m_ActTypeBntObj;
    public GameObject m_aimtitemObj;
    public GameObject m_itemsNode;
    public UIGrid m_nodeGrid;
    public UIScrollView m_ScrollView;
    public GameObject m_BntTable;
}

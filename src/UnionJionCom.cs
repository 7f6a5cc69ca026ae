/*
 * Groups a table, two buttons, a refresh label and a scroll view as public fields of a list view.
 */
using UnityEngine;

public class UnionJionCom : MonoBehaviour
{
    public UITableEX m_joinUnionsEX;

    public UIButton m_TransFontUnionInfo;
    public UIButton m_TransBackUnionInfo;
    public UILabel m_LblRefreshUnionInfo;

    public UIScrollView m_ScrollView;
}

/*
 * Accessor of widgets for the manor fight menu: the detail row table, both unions' live names and
 * scores, a result panel, and the table holding the left group buttons.
 */
using UnityEngine;

public class UnionManorFightAccessor : UIAccessorBase
{
    public Transform m_fight_result_root;

    public UITableEX m_MF_detailInfoEX;

    public UILabel m_MF_left_UnionName;
    public UILabel m_MF_Left_UnionScore;

    public UILabel m_MF_right_UnionName;
    public UILabel m_MF_right_UnionScore;

    public UISprite m_FR_result_Icon;
    public UILabel m_FR_leftUnion_name;
    public UILabel m_FR_leftUnionScore;
    public UILabel m_FR_rightUnion_name;
    public UILabel m_FR_rightUnionScore;
    public UILabel m_FR_resultExplain;

    public UITableEX m_leftBtnEx;
}

/*
 * Holds the widgets of a manor map view as public fields, grouped into second, third, bid rank,
 * bid box, show, battle info and time scale sections. MapLevelVisitors builds an array on first
 * read from the UIVisitor children under m_mapLevels. Each child is stored at the slot given by
 * the number in its name and has its click wired to OnLevelClickEvent. The array is cached, so
 * OnLevelClickEvent must be set before that first read; assigning the delegate later does not
 * reach buttons already wired.
 */
using UnityEngine;

public class UnionManorCom : MonoBehaviour
{
    public GameObject m_mapLevels;
    public UIPanel m_bgPanel;
    public UIPanel m_contentPanel;
    public UIPanel m_manorSecondPanel;

    public UIPanel m_bidRankPanel;

    public UIEventListener.VoidDelegate OnLevelClickEvent;

    private UIVisitor[] m_mapLevelVisitors;

    public Transform m_secondRoot;
    public UILabel m_unionName;
    public UILabel m_leftTimeExplain;
    public UILabel m_rightTimeExplain;
    public UITableEX m_awardsEx;

    public UILabel m_stateExplainLabel;
    public Transform m_btn;
    public UILabel m_btnName;
    public UILabel m_manorName;

    /// Control Third Container
    public Transform m_thirdRoot;


    /// the control for BidRank
    public Transform m_bidRankRoot;
    public UITableEX m_bidRankEX;

    /// the control for BidBox
    public Transform m_bidBoxRoot;
    public UILabel m_bidBox_UnionMoney;
    public UILabel m_bidBox_Count;
    public UISlider m_bidBox_Slider;
    public UIButton m_bidBoxAddBtn;
    public UIButton m_bidBoxMinusBtn;
    public UIButton m_bidBoxBidBtn;

    /// the control for showEffect
    public Transform m_showRoot;

    ///the control for CastleBattleIfo
    public Transform m_transCurrentFighingInfo;
    public UILabel m_lblMyName;
    public UILabel m_lblEnemyName;
    public UILabel m_lblMyScore;
    public UILabel m_lblEnemyScore;
    public Transform m_GoldenCastleBtnTF;

    /// the control for manorTimeScale
    public Transform m_manorTimeScaleTrans;
    public ManorTimeScaleElement[] m_manorTimeScales;
    public UISlider m_manorTSSlider;

    public UIVisitor[] MapLevelVisitors
    {
        get
        {
            // The child scan runs only while the cache is null; every later read returns the same
            // array, even if children are added or renamed.
            if (m_mapLevelVisitors == null)
            {
                UIVisitor[] visitors = m_mapLevels.GetComponentsInChildren<UIVisitor>();
                if (visitors != null)
                {
                    m_mapLevelVisitors = new UIVisitor[visitors.Length];
                    for (int i = 0, len = visitors.Length; i < len; ++i)
                    {
                        // Each child name needs at least three underscore-separated parts with an
                        // integer third part; for example "M_Level_4" yields index 4. A shorter
                        // name throws from the array indexer, and non-numeric text throws from
                        // int.Parse.
                        string[] names = visitors[i].name.Split('_');
                        int index = int.Parse(names[2]);
                        visitors[i].indexStr = "M_Level_";
                        visitors[i].Index = index;
                        // Plain assignment replaces any click handler already on the child rather
                        // than adding to it.
                        UIEventListener.Get(visitors[i].gameObject).onClick = OnLevelClickEvent;
                        // The array length equals the child count, so indices must run from 0 to
                        // count minus one. An index at or above the count throws
                        // IndexOutOfRangeException, and two children with the same index leave the
                        // later one in the slot.
                        m_mapLevelVisitors[index] = visitors[i];
                    }
                }
            }
            return m_mapLevelVisitors;
        }
    }
}

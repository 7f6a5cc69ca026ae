/*
 * Drives the manor fight menu: a column of FIGHT_GROUP_NUM group buttons on the left and a table
 * of fight detail rows for the selected group. InitUnionManorFightInfos replaces the stored
 * details, and a global event updates a single row. Selecting a group, by click or through
 * SelectGroupID, highlights its button, filters the stored details by GroupID, and draws rows
 * through RefreshGroupDataByID and SetDetailInfo. Rows are reused across groups by their 1-based
 * position. Clicking a row in Enter state remembers the group and requests entry to that fight;
 * SetFightResultData fills and shows the result panel.
 */
using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// Plain data for one fight row. SetDetailInfo reads the state, counts, score, winner and
/// countdown, and GroupID decides which left button's table shows it.
/// </summary>
public class UnionManorFightDetail
{
    /// <summary>
    /// Must equal the row's 1-based position within its group, because RefreshUnionManorFightDetail
    /// finds the row whose Index equals ID.
    /// </summary>
    public int ID;
    public int GroupID;
    public E_Union_Manor_FightState state;
    /// <summary>
    /// Shown as "alreadyJoinNum/joinNum" after the site text, and only in Enter state.
    /// </summary>
    public int joinNum;
    public int alreadyJoinNum;
    public int fihgtScore;

    public string winUnionName;
    /// <summary>
    /// When above zero, SetDetailInfo shows a countdown instead of the finished or fighting text.
    /// </summary>
    public uint beginLeftTime;

    /// <summary>
    /// 显示的所在区域说明
    /// </summary>
    public string siteExplain;
}

public class UnionManorFightUI : UILogicBase<UnionManorFightUI>
{
    /// <summary>
    /// Number of left buttons. Group IDs run from 1 to this value, and SelectGroupID indexes
    /// m_leftBtnList with the group ID minus one.
    /// </summary>
    private const int FIGHT_GROUP_NUM = 3;

    public UnionManorFightAccessor m_accessor;

    /// <summary>
    /// Detail rows created so far, kept across group switches. Each row's Index is its 1-based
    /// position, so the list only grows and surplus rows are hidden.
    /// </summary>
    private List<UIVisitor> unionDetailVisitors = new List<UIVisitor>();


    private List<UIVisitor> m_leftBtnList = new List<UIVisitor>();
    private List<UnionManorFightDetail> m_fightDetailList = new List<UnionManorFightDetail>();

    /// <summary>
    /// Group of the last row clicked to enter a fight. A nonzero value overrides the next
    /// SelectGroupID call once and is then reset to 0.
    /// </summary>
    private int lastEnterFightGroudIndex = 0;
    /// <summary>
    /// Currently highlighted left button, or null before any selection.
    /// </summary>
    private GameObject m_lastClick = null;
    /// <summary>
    /// Group whose rows are on screen. It filters single-row updates and is the base of the enter
    /// request number.
    /// </summary>
    private int m_lastGroupID = 0;

    /// <summary>
    /// Scale and alpha of an unselected left button; the selected one gets unit scale and alpha 1.
    /// </summary>
    private Vector3 m_btn_ori_vec = new Vector3(0.75f, 0.75f, 0.75f);
    private float m_btn_ori_alpha = 0.6f;

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get
        {
            return GUIMenuConfig.E_UINameType.MenuUnionManorFight;
        }
    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (uiCtrlObj != null)
        {
            m_accessor = uiCtrlObj.GetComponent<UnionManorFightAccessor>();
        }

        m_lastClick = null;

        // Each handler added here is removed in DestroyMenuProc, so a destroyed menu stops
        // receiving these events.
        GUIGlobalEvent.Instance().OnSelectUnionGroupID += SelectGroupID;
        GUIGlobalEvent.Instance().OnRefreshUnionManorFightDetail += RefreshUnionManorFightDetail;
        GUIGlobalEvent.Instance().OnRefershFightResultData += SetFightResultData;

        // Creates the buttons that SelectGroupID indexes into.
        InitLeftBtn();
        GUIHelper.OpenChatUI(E_Chat_Region.Manor_Fight);
    }

    protected override void DestroyMenuProc()
    {
        ComponentSingleton<ChatUI>.Ins.Hide(false);

        // Clearing the lists makes a reopened menu create new rows and buttons instead of finding
        // old visitors by Index.
        unionDetailVisitors.Clear();
        m_leftBtnList.Clear();
        m_fightDetailList.Clear();
        GUIGlobalEvent.Instance().OnSelectUnionGroupID -= SelectGroupID;
        GUIGlobalEvent.Instance().OnRefreshUnionManorFightDetail -= RefreshUnionManorFightDetail;
        GUIGlobalEvent.Instance().OnRefershFightResultData -= SetFightResultData;
        base.DestroyMenuProc();
    }

    /// <summary>
    /// Creates buttons with Index 1, 2 and 3, each labelled with its number through a string-table
    /// format, and starts them dimmed.
    /// </summary>
    private void InitLeftBtn()
    {
        for (int i = 0; i < FIGHT_GROUP_NUM; i++)
        {
            Transform transformClone = m_accessor.m_leftBtnEx.Add(string.Empty, true);
            UIVisitor visitor = transformClone.GetComponent<UIVisitor>();
            visitor.Index = i + 1;
            visitor.labels[0].text = string.Format(GUIHelper.ParseStringTable(1050817), i + 1);

            // A duration of 0 applies the unselected alpha and scale at once.
            TweenAlpha.Begin(transformClone.gameObject, 0.0f, m_btn_ori_alpha);
            TweenScale.Begin(transformClone.gameObject, 0.0f, m_btn_ori_vec);

            m_leftBtnList.Add(visitor);
            UIEventListener.Get(transformClone.gameObject).onClick = LeftBtnOnClick;
        }
    }

    /// <summary>
    /// Resets the previous button to dimmed at x 0, raises the clicked one to full alpha and scale
    /// at x 13, and then redraws that button's group. Clicking the same button twice resets it and
    /// then restores it, so the result is unchanged.
    /// </summary>
    private void LeftBtnOnClick(GameObject go)
    {
        if (m_lastClick!=null)
        {
            TweenAlpha.Begin(m_lastClick, 0.0f, m_btn_ori_alpha);
            TweenScale.Begin(m_lastClick, 0.0f, m_btn_ori_vec);
            m_lastClick.transform.localPosition = new Vector3(0f, m_lastClick.transform.localPosition.y, 0f);
        }
        m_lastClick = go;

        TweenAlpha.Begin(m_lastClick, 0.0f, 1.0f);
        TweenScale.Begin(m_lastClick, 0.0f, Vector3.one);
        m_lastClick.transform.localPosition = new Vector3(13f, m_lastClick.transform.localPosition.y, 0f);

        RefreshLastClick();
    }

    /// <summary>
    /// Does nothing until a button is selected, so details that arrive through
    /// InitUnionManorFightInfos first are not drawn until a group is chosen.
    /// </summary>
    private void RefreshLastClick()
    {
        if (m_lastClick!=null)
        {
            UIVisitor visitor = m_lastClick.GetComponent<UIVisitor>();
            RefreshGroupDataByID(visitor.Index);
        }
    }

    /// <summary>
    /// The valid range for groupID is 1 to FIGHT_GROUP_NUM; 0 or a larger value throws from the
    /// list indexer.
    /// </summary>
    public void SelectGroupID(int groupID)
    {
        int currentSelectGroupID = groupID;
        // A remembered group wins over the requested one. For example, groupID 1 with
        // lastEnterFightGroudIndex 2 selects group 2 and clears the remembered value.
        if (lastEnterFightGroudIndex!=0)
        {
            currentSelectGroupID = lastEnterFightGroudIndex;
            lastEnterFightGroudIndex = 0;
        }

        if (m_leftBtnList!=null)
        {
            LeftBtnOnClick(m_leftBtnList[currentSelectGroupID - 1].gameObject);
        }

        RefreshGroupDataByID(currentSelectGroupID);
    }

    /// <summary>
    /// Reuses detail rows by their 1-based index and creates them only when missing. Rows beyond
    /// the group's count are hidden.
    /// </summary>
    private void RefreshGroupDataByID(int groupID)
    {
        // A group with no details gives an empty list rather than null, so every row gets hidden.
        List<UnionManorFightDetail> aDetail = GetUnionDetailByGroupID(groupID);
        if (aDetail == null)
            return;
        m_lastGroupID = groupID;
        // For example, switching from a group of 5 details to one of 3 rewrites rows 1 to 3 and
        // hides rows 4 and 5, which stay in unionDetailVisitors for later reuse.
        for (int i = 1; i <= aDetail.Count; i++)
        {
            UIVisitor visitor = GetDetailVisitor(i);
            if (visitor == null)
            {
                Transform transformClone = m_accessor.m_MF_detailInfoEX.Add(string.Empty, true);
                visitor = transformClone.GetComponent<UIVisitor>();

                unionDetailVisitors.Add(visitor);

                // Index is fixed at creation; GetDetailVisitor and DetailClickEvent both depend on
                // it.
                visitor.indexStr = "FightDetail_";
                visitor.Index = i;
            }

            SetDetailInfo(aDetail[i - 1], visitor);
        }
        foreach (UIVisitor v in unionDetailVisitors)
        {
            v.gameObject.SetActive(v.Index <= aDetail.Count);
        }
    }

    /// <summary>
    /// Builds a new list in the order of m_fightDetailList, so row i shows the i-th detail of that
    /// group as it was received.
    /// </summary>
    private List<UnionManorFightDetail> GetUnionDetailByGroupID(int groupID)
    {
        if (m_fightDetailList==null)
        {
            return null;
        }

        List<UnionManorFightDetail> aDetail = new List<UnionManorFightDetail>();
        for (int i = 0; i < m_fightDetailList.Count; i++)
        {
            if (m_fightDetailList[i].GroupID == groupID)
            {
                aDetail.Add(m_fightDetailList[i]);
            }
        }

        return aDetail;
    }

    /// <summary>
    /// Writes both unions' live names and scores; the first pair goes to the left labels.
    /// </summary>
    public void RefreshUnionSituation(string myUnionname, int myScore, string oppUnionname, int oppScore)
    {
        m_accessor.m_MF_left_UnionName.text = myUnionname;
        m_accessor.m_MF_Left_UnionScore.text = myScore.ToString();
        m_accessor.m_MF_right_UnionName.text = oppUnionname;
        m_accessor.m_MF_right_UnionScore.text = oppScore.ToString();
    }

    /// <summary>
    /// Linear search by row position that returns null when that row has not been created.
    /// </summary>
    private UIVisitor GetDetailVisitor(int ID)
    {
        return unionDetailVisitors.Find(x => x.Index == ID);
    }

    /// <summary>
    /// A null array is ignored and keeps the old data. An empty array clears it, and the redraw of
    /// a highlighted group then hides every row.
    /// </summary>
    public void InitUnionManorFightInfos(UnionManorFightDetail[] umfds)
    {
        if (umfds!=null)
        {
            m_fightDetailList.Clear();
            m_fightDetailList.AddRange(umfds);
            RefreshLastClick();
        }
    }

    /// <summary>
    /// Looks up the row by umfd.ID; updates for a group other than the selected one are not
    /// drawn.
    /// </summary>
    private void RefreshUnionManorFightDetail(UnionManorFightDetail umfd)
    {
        UIVisitor visitor = GetDetailVisitor(umfd.ID);
        // A detail whose row was never created is dropped as well, and the stored list is not
        // updated here.
        if (visitor != null && umfd.GroupID == m_lastGroupID)
        {
            SetDetailInfo(umfd, visitor);
        }
    }

    private void SetDetailInfo(UnionManorFightDetail umfd, UIVisitor visitor)
    {
        if (visitor == null) 
            return;

        //[0] 得分
        //[1] 城堡名字、如果是进入状态还有加入人数
        //[3] 进入状态时显示点击进入
        visitor.labels[0].text = umfd.fihgtScore.ToString();
        // Puts the site text in one colour tag, followed in Enter state by the join count in
        // another. For example, alreadyJoinNum 3 and joinNum 10 append "3/10".
        visitor.labels[1].text = string.Format("[FFC766]{0}[-][FFECB4]{1}",
            umfd.siteExplain, umfd.state == E_Union_Manor_FightState.Enter ? umfd.alreadyJoinNum.ToString() + "/" + umfd.joinNum.ToString() : string.Empty);
        // Label 4 is cleared first, so only finished rows with a winner show the winner line.
        visitor.labels[4].text = string.Empty;

        // A positive countdown takes priority over any state text. WAITING and Enter put a
        // string-table prefix before the time, and any other state shows the time alone.
        if ( umfd.beginLeftTime> 0)
        {
            string stateExplain = string.Empty;

            if (umfd.state == E_Union_Manor_FightState.WAITING)
            {
                stateExplain = GUIHelper.ParseStringTable(1050818);
            }
            else if (umfd.state == E_Union_Manor_FightState.Enter)
            {
                stateExplain = GUIHelper.ParseStringTable(1050819);
            }

            visitor.labels[2].text = stateExplain + GUIHelper.ConvertTimeToString(umfd.beginLeftTime);
        }
        else
        {
            // This branch covers finished states with no countdown: a finished text plus the
            // winner name. Label [2] is not reset in other states, so old text can
            // remain on reused rows.
            if(umfd.state != E_Union_Manor_FightState.FIGHTING && umfd.state != E_Union_Manor_FightState.Enter && umfd.state !=E_Union_Manor_FightState.WAITING)
            {
                visitor.labels[2].text = GUIHelper.ParseStringTable(1050820);
                visitor.labels[4].text = string.IsNullOrEmpty(umfd.winUnionName) ? string.Empty : umfd.winUnionName + GUIHelper.ParseStringTable(1050821);
            }
            if (umfd.state == E_Union_Manor_FightState.FIGHTING)
            {
                visitor.labels[2].text = GUIHelper.ParseStringTable(1050822);
            }

            if (umfd.state == E_Union_Manor_FightState.WAITING)
            {
                visitor.labels[2].text = string.Empty;
            }
        }

        // Sprite 0 is the state icon, and MakePixelPerfect resizes it to the new sprite's native
        // size.
        visitor.sprites[0].spriteName = FightStateConvertToSprite(umfd.state);
        visitor.sprites[0].MakePixelPerfect();

        // Sprite 2 appears only on WIN rows.
        visitor.sprites[2].enabled = umfd.state == E_Union_Manor_FightState.WIN;

        // WAITING rows hide sprite 1 and dim the state icon to half alpha.
        if (umfd.state == E_Union_Manor_FightState.WAITING)
        {
            visitor.sprites[1].enabled = false;
            visitor.sprites[0].alpha = 0.5f;
        }
        else
        {
            visitor.sprites[1].enabled = true;
            visitor.sprites[0].alpha = 1f;
        }

        // Only Enter rows take clicks. Other states turn the collider off, so a handler left from
        // an earlier Enter state cannot fire on a reused row.
        if (umfd.state == E_Union_Manor_FightState.Enter)
        {
            visitor.mTrans.GetComponent<Collider>().enabled = true;
            visitor.labels[3].text = GUIHelper.ParseStringTable(1050823);
            UIEventListener.Get(visitor.gameObject).onClick = DetailClickEvent;
        }
        else
        {
            visitor.labels[3].text = string.Empty;
            visitor.mTrans.GetComponent<Collider>().enabled = false;
        }
    }

    private void RemoveTimeCoolDown(GameObject obj)
    {
    }

    /// <summary>
    /// Maps a state to an icon sprite name; FIGHTING, WAITING and any unlisted state share the same
    /// name.
    /// </summary>
    private string FightStateConvertToSprite(E_Union_Manor_FightState state)
    {
        switch (state)
        {
            case E_Union_Manor_FightState.FAIL:
                return "fu";
            case E_Union_Manor_FightState.Enter:
                return "jinru";
            case E_Union_Manor_FightState.FIGHTING:
                return "empty";
            case E_Union_Manor_FightState.WAITING:
                return "empty";
            case E_Union_Manor_FightState.WIN:
                return "sheng";
            default:
                return "empty";
        }
    }
    
    /// <summary>
    /// The request number assumes six rows per group: row Index plus (group minus 1) times 6, so
    /// row 2 of group 3 sends 2 + 2 * 6 = 14. The group is remembered so that the next
    /// SelectGroupID reopens it.
    /// </summary>
    private void DetailClickEvent(GameObject go)
    {
        UIVisitor visitor = go.GetComponent<UIVisitor>();
        if (visitor!=null)
        {
            lastEnterFightGroudIndex = m_lastGroupID;
            GUIGlobalEventHandler.Instance().RequestEnterManorFight(visitor.Index + (m_lastGroupID - 1)*6);
        }
    }
    
    /// <summary>
    /// Chooses the icon and the explanation text by win, fills both unions' names and scores, and
    /// then shows the panel root.
    /// </summary>
    private void SetFightResultData(bool win,string myUnionName, int myUnionScore, string oppUnionName, int oppUnionScore)
    {
        m_accessor.m_FR_result_Icon.spriteName = win ? "shenlgi" : "shibai";
        m_accessor.m_FR_result_Icon.MakePixelPerfect();
        m_accessor.m_FR_leftUnion_name.text = myUnionName;
        m_accessor.m_FR_leftUnionScore.text = myUnionScore.ToString();
        m_accessor.m_FR_rightUnion_name.text = oppUnionName;
        m_accessor.m_FR_rightUnionScore.text = oppUnionScore.ToString();
        m_accessor.m_FR_resultExplain.text = win ? GUIHelper.ParseStringTable(1002031) : GUIHelper.ParseStringTable(1002032);

        GUIHelper.ShowTransform(m_accessor.m_fight_result_root);
    }

    private void ConfirmBtnOnClick()
    {
        QuitMenu();
    }

    private void BackBtnOnClick()
    {
        QuitMenu();
    }

    /// <summary>
    /// Notifies the global handler before hiding this menu.
    /// </summary>
    private void QuitMenu()
    {
        GUIGlobalEventHandler.Instance().QuitUnionManorFightingUI();
        Hide(true);
    }
}

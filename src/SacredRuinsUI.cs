/*
 * Drives the sacred ruins entry menu, which switches between an entrance view and a matchmaking
 * view. InitMenuProc subscribes to four global events, fills the rule and opening-hour text from
 * config, builds ten head slots and then asks for the open status, which sets the match button's
 * state. A match-result event of true switches to the match view and starts the wait countdown;
 * false returns to the entrance and clears the slots. Player change and VIP events update
 * m_playersInfo, and ChangePlayerInfo mirrors a slot into its cached transform.
 */
using System.Collections.Generic;
using UnityEngine;

public class SacredRuinsUI : UILogicBase<SacredRuinsUI>
{
    public SacredRuinsAccessor m_accessor = null;

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuSacredRuins; }
    }

    protected override bool GameCameraMark
    {
        get { return true; }
    }

    enum EShowType
    {
        Entrance,
        Match,
    }

    /// <summary>
    /// Tracks the shown view. CloseBtnOnClick uses it to choose between hiding the menu and
    /// cancelling matchmaking.
    /// </summary>
    EShowType m_CurrentType = EShowType.Entrance;

    /// <summary>
    /// Both arrays share indices 0 to 9. m_playersInfo holds who is in each slot, and
    /// m_TransformCaches holds that slot's row, filled by SetInfo as rows are created. Null means
    /// the slot is empty or its row is not yet built.
    /// </summary>
    CopyTeamInfoChg[] m_playersInfo = new CopyTeamInfoChg[10];
    Transform[] m_TransformCaches = new Transform[10];
    /// <summary>
    /// Replaced by config 0's Teamtime when that config exists. It also serves as the divisor for
    /// the progress slider.
    /// </summary>
    int m_matchWaitTime = 120; // seconds

    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (null != uiCtrlObj)
        {
            m_accessor = uiCtrlObj.GetComponent<SacredRuinsAccessor>();
        }
        GUIHelper.CreateBlackBG(m_accessor.transform);
        UIPanel overAllPanel = m_accessor.GetComponent<UIPanel>();

        GUIGlobalEvent.Instance().OnSacredRuinsMatchPlayerEnd += HandleSacredRuinsMatchPlayerEnd;
        GUIGlobalEvent.Instance().OnSacredRuinsMatchResult += HandleSacredRuinsMatchResult; 
        GUIGlobalEvent.Instance().OnRoleVipInfoRstDelegate += RefreshPlayerVipInfo;
        GUIGlobalEvent.Instance().OnSacredRuinsOpenStatus += HandleSacredRuinsOpenStatus;
        InitUI();
        // Sent after the handlers are subscribed, so a reply raised during the call still reaches
        // HandleSacredRuinsOpenStatus.
        GUIGlobalEventHandler.Instance().RequestSacredRuinsGetOpenStatus();
    }

    void HandleSacredRuinsOpenStatus(ECrossBattleStatusType type, uint seconds)
    {
        OpenActivityTaskElement.SetBtnBlack(type == ECrossBattleStatusType.ECBST_OPENING, m_accessor.m_MetchBtn);
    }

    void RefreshPlayerVipInfo(List<RoleVipLvData> vipDataList)
    {
        if (vipDataList != null)
        {
            for (int i = 0; i < vipDataList.Count; i++)
            {
                SetPlayerVipInfo(vipDataList[i]);
            }
        }
    }
    #region 匹配相关
    void HandleSacredRuinsMatchResult(bool IsShow)
    {
        if (IsShow)
        {
            m_CurrentType = EShowType.Match;
            GUIHelper.ShowActive(m_accessor.m_Metch, true);
            GUIHelper.ShowActive(m_accessor.m_Entrance, false);
            for (int i = 0; i < m_accessor.m_metchChains.Length;i++ )
            {
                m_accessor.m_metchChains[i].Play();
            }
            SetMatchWaitTime(m_matchWaitTime);
            BattleHelper.PlayBGMusic("paidui");
        }
        else
        {
            m_CurrentType = EShowType.Entrance;
            // Slots are cleared when leaving the match view, so a later match starts empty.
            ClearPlayersInfo();
            GUIHelper.ShowActive(m_accessor.m_Metch, false);
            GUIHelper.ShowActive(m_accessor.m_Entrance, true);
            for (int i = 0; i < m_accessor.m_entranceChains.Length; i++)
            {
                m_accessor.m_entranceChains[i].Play();
            }
            BattleHelper.ResetLevelBGMusic();
        }
    }

    void HandleSacredRuinsMatchPlayerEnd(CopyTeamInfoChg infoChg)
    {
        // Append and log changes both go through AddPlayer, which updates a role in place if it is
        // already listed. Delete removes by roleUID, and other types are ignored.
        if (infoChg.infoType == (byte)ECopyTeamInfoChgType.ECTICT_APPEND || 
            infoChg.infoType == (byte)ECopyTeamInfoChgType.ECTICT_LOG)
        {
            AddPlayer(infoChg);

        }
        else if (infoChg.infoType == (byte)ECopyTeamInfoChgType.ECTICT_DELETE)
        {
           RemovePlayer(infoChg);
        }
    }
    
#endregion
    protected override void DestroyMenuProc()
    {
        GUIGlobalEvent.Instance().OnSacredRuinsMatchPlayerEnd -= HandleSacredRuinsMatchPlayerEnd;
        GUIGlobalEvent.Instance().OnSacredRuinsMatchResult -= HandleSacredRuinsMatchResult;
        GUIGlobalEvent.Instance().OnRoleVipInfoRstDelegate -= RefreshPlayerVipInfo;
        GUIGlobalEvent.Instance().OnSacredRuinsOpenStatus -= HandleSacredRuinsOpenStatus;
        base.DestroyMenuProc();
    }

    /// <summary>
    /// Shows the menu and sets the match button from show. A later open-status reply sets the
    /// button again.
    /// </summary>
    public void ShowWithEnableBtn(bool show)
    {
        Show();

        OpenActivityTaskElement.SetBtnBlack(show, m_accessor.m_MetchBtn); 
    }

    void InitUI ()
    {
        GUIHelper.ShowActive(m_accessor.m_Metch, false);
        GUIHelper.ShowActive(m_accessor.m_Entrance, true);
        m_CurrentType = EShowType.Entrance;
        // Config 0 supplies the wait time and both rule texts. When it is missing, the default
        // wait and the prefab text stay.
        SacredLevelConfig cfg = SacredLevelConfigManager.Instance().GetSacredLevelConfig(0);
        if (cfg != null)
        {
            m_matchWaitTime = cfg.Teamtime;
            m_accessor.m_lblTips.text = cfg.rules;
            m_accessor.m_lblMetchTips.text = cfg.warrule;
        }

        List<SacredLevelConfig> cfgs = SacredLevelConfigManager.Instance().GetSacredLevelConfigList();
        string openTimeStr = string.Empty;
        int min, emin;
        // Each config adds start~end with minutes padded to two digits, and entries are joined by
        // two spaces. Start 20, 5 and end 21, 30 give 20:05~21:30.
        if (cfgs != null)
        {
            for (int i = 0; i < cfgs.Count; i++)
            {
                min = cfgs[i].startmin;
                emin = cfgs[i].endmin;
                
                openTimeStr += cfgs [i].starttime + ":" + (min >= 10 ? min.ToString() : "0" + min.ToString()) + "~" + cfgs [i].endtime + ":" + (emin >= 10 ? emin.ToString () : "0" + emin.ToString ());
                if (i < cfgs.Count - 1)
                    openTimeStr += "  ";
            }
        }
        m_accessor.m_openTime.text = openTimeStr;
        for (int i = 0; i < m_accessor.m_entranceChains.Length; i++)
        {
            m_accessor.m_entranceChains[i].Play();
        }
        // Builds ten head slots. SetInfo caches each one and draws whatever is already stored for
        // that index.
        m_accessor.m_TeamWrapAssist.Create(10, 10, m_accessor.m_HeadElement, SetInfo);
    }

    void SetInfo(Transform t, int index)
    {
        m_TransformCaches[index] =  t;
        ChangePlayerInfo(index);
    }

    /// <summary>
    /// Runs a countdown of m_matchWaitTime seconds on the time label. When it finishes, it restores
    /// the level music and hides the menu.
    /// </summary>
    void SetMatchWaitTime(int counttime)
    {
        var tcd = TimeCoolDown.Begin(m_accessor.m_lblMetchTime, (uint)m_matchWaitTime);
        tcd.OnUpdateTime = OnUpdateCallBack;
        tcd.OnFinish = () =>
        {
            BattleHelper.ResetLevelBGMusic();
            Hide(true);
        };
    }
    /// <summary>
    /// The slider shows the fraction of time left, and the label shows whole seconds: 30.7 s left
    /// of 120 gives 0.256 and 30.
    /// </summary>
    void OnUpdateCallBack(float leftTime)
    {
        float p = leftTime / m_matchWaitTime;        
        m_accessor.m_MetchSlider.value = p;
        m_accessor.m_lblMetchTime.text = ((int)leftTime).ToString();        
    }

    void AddPlayer (CopyTeamInfoChg player)
    {
        // Picks the first empty slot, but a later slot with the same roleUID overrides that choice
        // because the loop does not stop. With slot 1 empty and slot 4 holding the same UID, index
        // becomes 4. With no empty slot and no match, the player is dropped.
        int index = -1;

        for(int i = 0; i < m_playersInfo.Length ; i ++)
        {
            if((m_playersInfo[i] == null && index == -1)      ||
               (m_playersInfo[i] != null && m_playersInfo[i].roleUID == player.roleUID))
            {
                index = i;
            }
        }

        if(index != -1)
        {
            m_playersInfo[index] = player;
            ChangePlayerInfo(index);
        }
    }

    void RemovePlayer(CopyTeamInfoChg player)
    {
        for(int i = 0 ; i < m_playersInfo.Length ; i ++)
        {
            // Clears only the first slot with that roleUID and redraws it.
            if(m_playersInfo[i] != null && m_playersInfo[i].roleUID == player.roleUID)
            {
                m_playersInfo[i] = null;
                ChangePlayerInfo(i);
                return;
            }
        }
    }

    // 通过索引去改变Transform的值
    void ChangePlayerInfo(int index)
    {
        // May run before the slot's row exists. In that case only the data is kept, and SetInfo
        // draws it later.
        CopyTeamInfoChg player = m_playersInfo[index];
        
        Transform trans = m_TransformCaches[index];
        if (trans != null)
        {
            SacredRuinsHeadVisitor visitor = trans.GetComponent<SacredRuinsHeadVisitor>();

            // For an empty slot the old labels stay as they are; only the player and empty views
            // are toggled.
            if (player != null)
            {
                visitor.labels[0].text = player.roleName;
                visitor.labels[1].text = player.scoreMatchInfoOfRole.fightNum.ToString();
                string squareIconName = GUIHelper.GetSquareIconName((E_JOB_TYPE)player.roleJob);
                // An empty icon name keeps the previous sprite.
                if (!string.IsNullOrEmpty(squareIconName))
                {
                    visitor.sprites[0].spriteName = squareIconName;
                }
            }
            GUIHelper.ShowActive(visitor.m_PlayerInfo, player != null);
            GUIHelper.ShowActive(visitor.m_Empty, player == null);
        }
    }

    void SetPlayerVipInfo (RoleVipLvData vipData)
    {
        // Updates every slot whose roleUID matches and skips slots whose row is not built. The
        // level is not stored, so a row built later gets no badge from this call.
        for (int i = 0; i < m_playersInfo.Length; i++)
        {
            CopyTeamInfoChg player = m_playersInfo[i];

            if (player != null && player.roleUID == vipData.roleUID)
            {
                Transform trans = m_TransformCaches[i];
                if (trans != null)
                {
                    SacredRuinsHeadVisitor visitor = trans.GetComponent<SacredRuinsHeadVisitor>();
                    
                    // The sprite name is V followed by the level, so level 5 gives V5.
                    visitor.sprites[1].spriteName = "V" + vipData.vipLv.ToString();
                }
            }

        }
    }
    
    void MetchBtnOnClick()
    {
        Debug.Log("MetchBtnOnClick");
        // Slots are emptied before the match request, so players from an earlier queue do not
        // linger.
        ClearPlayersInfo();
        GUIGlobalEventHandler.Instance().RequestSacredRuinsMecth();
    }

    void MallBtnOnClick()
    {
        ItemMallManager.Instance().SetStoreType(E_ItemMallType.SacredSeal, E_StoreSubType.All, 0);
    }
    
    //清除人员显示
    void ClearPlayersInfo()
    {
        for(int i = 0 ; i < m_playersInfo.Length ; i ++)
        {
            m_playersInfo[i] = null;
            ChangePlayerInfo(i);
        }
    }

    void CloseBtnOnClick()
    {
        // Hides directly from the entrance, or when the match view is inactive. Otherwise it only
        // sends a cancel request and keeps the menu open.
        if(m_CurrentType == EShowType.Entrance || !m_accessor.m_Metch.gameObject.activeSelf)
        {
            Hide(true);
        }
        else
        {
            GUIGlobalEventHandler.Instance().RequestSacredRuinsCancelMecth();
        }
    }
}

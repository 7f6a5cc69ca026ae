/*
 * Drives the union window from events. InitMenuProc finds the panel components under the loaded
 * prefab, subscribes handlers to GUIGlobalEvent, wires button listeners, hides the boss page and
 * the manor sub-panels, and then asks GUIGlobalEventHandler for the union's info; DestroyMenuProc
 * removes the same handlers and empties the cached lists. Server data comes in through the Set,
 * Add and Refresh handlers, which rebuild rows in UITableEX tables with ClearRows and Add, while
 * clicks go back out as requests through GUIGlobalEventHandler. The state kept between events is
 * the applicant list, the shop goods by index, the current join page, and the selected manor with
 * the bid box's money and bid.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The union window that reads UnionAccessor and its panels. Without a union it finds,
/// creates and applies to one (UnionFindCom); with one it shows the union and its members, the
/// applications and settings, donations and the shop (the second menu), and the bosses.
/// Without a union the join list (UnionJionCom) pages through the unions; the manors' map
/// (UnionManorCom) shows a manor's holder and bids and takes the union's bid.
/// </summary>
public class UnionUI : UILogicBase<UnionUI>
{
    /// <summary>
    /// Looked up under the loaded prefab in InitMenuProc each time the menu opens. m_accessor must
    /// be set before the second-menu and boss components can be found, because those lookups go
    /// through its roots.
    /// </summary>
    public UnionAccessor m_accessor;
    public UnionFindCom m_findCom;
    public UnionSecApplyCom m_applyCom;
    public UnionSecSetting m_settingCom;
    public UnionDonateCom m_donateCom;
    public UnionShopCom m_shopCom;
    public UnionBosses m_bossesCom;
    public UnionJionCom m_jionCom;
    public UnionManorCom m_manorCom;

    /// <summary>The unions a page of the join list holds, the bid box's step, and the manors' levels
    /// the map holds.</summary>
    private const int JOIN_PAGE = 3;
    private const int BID_STEP = 100;
    /// <summary>
    /// The levels are named M_Level_00 through M_Level_17. Manor ids run from 1, so manor id n uses
    /// map index n - 1, and a manor id of 0 has no level.
    /// </summary>
    private const int MAP_LEVELS = 18;

    /// <summary>
    /// Applicants in the order their rows were added. ApproveOnClick finds an applicant's applyID
    /// here by uid, so this list must stay in step with the apply rows.
    /// </summary>
    private List<UnionMemberData> m_applies = new List<UnionMemberData>();
    /// <summary>
    /// Latest shop goods keyed by shop index, the same Index each row's buy button carries, so
    /// ShopBuyOnClick can map a click back to its item.
    /// </summary>
    private Dictionary<int, UnionItem> m_shopItems = new Dictionary<int, UnionItem>();
    /// <summary>
    /// Unions of the page shown now. Each join row is named by its index into this array, so the
    /// array must stay the one the rows were built from.
    /// </summary>
    private UnionInfoData[] m_joinUnions = new UnionInfoData[0];
    /// <summary>
    /// Index of the first union on the current page, as the server's event gave it; the page
    /// buttons move it by JOIN_PAGE.
    /// </summary>
    private int m_joinStart;
    /// <summary>The manor selected on the map, the union's money and the bid the bid box holds.</summary>
    private uint m_manorID;
    /// <summary>
    /// Upper bound for SetBidMoney. It stays 0 until RefreshUnionBidBox arrives, so any bid set
    /// before then clamps to 0 and the bid button stays disabled.
    /// </summary>
    private int m_unionMoney;
    /// <summary>
    /// Always within 0..m_unionMoney, because SetBidMoney is the only path that writes it.
    /// </summary>
    private int m_bidMoney;

    /// <summary>
    /// UILogicBase loads the prefab for this menu, and reports its opening and closing to
    /// GUIGlobalEventHandler.
    /// </summary>
    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuUnion; }
    }

    /// <summary>
    /// Handlers subscribed here are removed in DestroyMenuProc.
    /// </summary>
    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (uiCtrlObj != null)
        {
            m_accessor = uiCtrlObj.GetComponent<UnionAccessor>();
            // GetComponentInChildren without includeInactive skips inactive objects, so these
            // panels must be active in the prefab when the menu opens, or the fields come back
            // null.
            m_findCom = uiCtrlObj.GetComponentInChildren<UnionFindCom>();
            m_jionCom = uiCtrlObj.GetComponentInChildren<UnionJionCom>();
            m_manorCom = uiCtrlObj.GetComponentInChildren<UnionManorCom>();
        }
        // These components are found under m_root_secondMenu, so they depend on m_accessor having
        // been set above.
        m_applyCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionSecApplyCom>();
        m_settingCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionSecSetting>();
        m_donateCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionDonateCom>();
        m_shopCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionShopCom>();
        m_bossesCom = m_accessor.m_root_boss.GetComponentInChildren<UnionBosses>();

        // Every += here has a matching -= in DestroyMenuProc. A handler added in only one place
        // would keep a closed window receiving events, or would be removed without ever having
        // been added.
        GUIGlobalEvent.Instance().OnSetUnionType += SetUnionType;
        GUIGlobalEvent.Instance().OnRefreshMyUnionInfos += RefreshMyUnionInfos;
        GUIGlobalEvent.Instance().OnAddMyUnionMember += AddMyUnionMember;
        GUIGlobalEvent.Instance().OnRefreshUnionFindData += RefreshUnionFindData;
        GUIGlobalEvent.Instance().OnAddUnionApplyMember += AddUnionApplyMember;
        GUIGlobalEvent.Instance().OnRemoveUnionApplyMember += RemoveUnionApplyMember;
        GUIGlobalEvent.Instance().OnRefreshUnionSetting += RefreshUnionSetting;
        GUIGlobalEvent.Instance().OnRefreshUnionDonateResInfo += RefreshUnionDonateResInfo;
        GUIGlobalEvent.Instance().OnRefreshUnionShopInfo += RefreshUnionShopInfo;
        GUIGlobalEvent.Instance().OnRefreshUnionShopItem += RefreshUnionShopItem;
        GUIGlobalEvent.Instance().OnSetUnionBossList += SetUnionBossList;
        GUIGlobalEvent.Instance().OnRefreshUnionBossMenuInfo += RefreshUnionBossMenuInfo;
        GUIGlobalEvent.Instance().OnSetUnionBuffEffect += SetUnionBuffEffect;
        GUIGlobalEvent.Instance().OnRefreshUnionJoinDatas += RefreshUnionJoinDatas;
        GUIGlobalEvent.Instance().OnSetNextJoinUnionBtnActive += SetNextJoinUnionBtnActive;
        GUIGlobalEvent.Instance().OnRefreshUnionBotRes += RefreshUnionBotRes;
        GUIGlobalEvent.Instance().OnRefreshUnionBossFighting += RefreshUnionBossFighting;
        GUIGlobalEvent.Instance().OnRefreshUnionBossKillFastest += RefreshUnionBossKillFastest;
        GUIGlobalEvent.Instance().OnRefreshUnionManorInfo += RefreshUnionManorInfo;
        GUIGlobalEvent.Instance().OnRefreshUnionManorBidRank += RefreshUnionManorBidRank;
        GUIGlobalEvent.Instance().OnRefreshUnionBidBox += RefreshUnionBidBox;
        GUIGlobalEvent.Instance().OnCloseUnionBidBox += CloseUnionBidBox;

        // A toggle's position in this array is the apply-condition index that SettingOnClick sends
        // and that RefreshUnionSetting turns on.
        for (int i = 0; i < m_settingCom.m_settingToggles.Length; i++)
            UIEventListener.Get(m_settingCom.m_settingToggles[i].gameObject).onClick = SettingOnClick;
        // Only as many buttons get a handler as there are both buttons and config rows: with three
        // buttons and two donate rows, buttons 0 and 1 are wired and button 2 does nothing.
        for (int i = 0; i < m_donateCom.m_btnDonate.Length && i < UnionManager.Instance().GetDonateConfigs().Length; i++)
            UIEventListener.Get(m_donateCom.m_btnDonate[i].gameObject).onClick = DonateOnClick;
        // Fills the three tier visitors from the donate config, once per opening.
        InitDonateTiers();
        // Both page buttons share JoinPageOnClick, which tells next from previous by comparing the
        // clicked object with m_TransBackUnionInfo.
        UIEventListener.Get(m_jionCom.m_TransFontUnionInfo.gameObject).onClick = JoinPageOnClick;
        UIEventListener.Get(m_jionCom.m_TransBackUnionInfo.gameObject).onClick = JoinPageOnClick;
        // Map levels report clicks through this delegate rather than through a UIEventListener.
        m_manorCom.OnLevelClickEvent = ManorLevelOnClick;
        // The map's levels, M_Level_00 on, as its prefab holds them, before MapLevelVisitors reads them.
        for (int i = 0; i < MAP_LEVELS; i++)
            m_manorCom.m_mapLevels.transform.Find(string.Format("M_Level_{0:D2}", i)).GetComponent<UIVisitor>();
        UIEventListener.Get(m_manorCom.m_btn.gameObject).onClick = BidOnClick;
        // Add and minus share BidCountOnClick, which steps the bid by BID_STEP in the direction of
        // the clicked button.
        UIEventListener.Get(m_manorCom.m_bidBoxAddBtn.gameObject).onClick = BidCountOnClick;
        UIEventListener.Get(m_manorCom.m_bidBoxMinusBtn.gameObject).onClick = BidCountOnClick;
        UIEventListener.Get(m_manorCom.m_bidBoxBidBtn.gameObject).onClick = BidBoxBidOnClick;
        // The manor page, the bid ranking and the bid box start hidden. RefreshUnionManorInfo,
        // RefreshUnionManorBidRank and BidOnClick show them again.
        GUIHelper.ShowActive(m_manorCom.m_secondRoot, false);
        GUIHelper.ShowActive(m_manorCom.m_bidRankRoot, false);
        GUIHelper.ShowActive(m_manorCom.m_bidBoxRoot, false);

        // BossBtnOnClick shows the boss page again; SetUnionType hides it whenever the player has
        // no union.
        GUIHelper.ShowActive(m_accessor.m_root_boss, false);
        // Sent only after every handler above is subscribed, so the events its answer raises reach
        // this window.
        GUIGlobalEventHandler.Instance().RequestUnionInfo();
    }

    protected override void DestroyMenuProc()
    {
        // A reopened window starts with no applicants or shop goods. The join page, the selected
        // manor and the bid values are not reset here and carry over to the next opening.
        m_applies.Clear();
        m_shopItems.Clear();
        GUIGlobalEvent.Instance().OnSetUnionType -= SetUnionType;
        GUIGlobalEvent.Instance().OnRefreshMyUnionInfos -= RefreshMyUnionInfos;
        GUIGlobalEvent.Instance().OnAddMyUnionMember -= AddMyUnionMember;
        GUIGlobalEvent.Instance().OnRefreshUnionFindData -= RefreshUnionFindData;
        GUIGlobalEvent.Instance().OnAddUnionApplyMember -= AddUnionApplyMember;
        GUIGlobalEvent.Instance().OnRemoveUnionApplyMember -= RemoveUnionApplyMember;
        GUIGlobalEvent.Instance().OnRefreshUnionSetting -= RefreshUnionSetting;
        GUIGlobalEvent.Instance().OnRefreshUnionDonateResInfo -= RefreshUnionDonateResInfo;
        GUIGlobalEvent.Instance().OnRefreshUnionShopInfo -= RefreshUnionShopInfo;
        GUIGlobalEvent.Instance().OnRefreshUnionShopItem -= RefreshUnionShopItem;
        GUIGlobalEvent.Instance().OnSetUnionBossList -= SetUnionBossList;
        GUIGlobalEvent.Instance().OnRefreshUnionBossMenuInfo -= RefreshUnionBossMenuInfo;
        GUIGlobalEvent.Instance().OnSetUnionBuffEffect -= SetUnionBuffEffect;
        GUIGlobalEvent.Instance().OnRefreshUnionJoinDatas -= RefreshUnionJoinDatas;
        GUIGlobalEvent.Instance().OnSetNextJoinUnionBtnActive -= SetNextJoinUnionBtnActive;
        GUIGlobalEvent.Instance().OnRefreshUnionBotRes -= RefreshUnionBotRes;
        GUIGlobalEvent.Instance().OnRefreshUnionBossFighting -= RefreshUnionBossFighting;
        GUIGlobalEvent.Instance().OnRefreshUnionBossKillFastest -= RefreshUnionBossKillFastest;
        GUIGlobalEvent.Instance().OnRefreshUnionManorInfo -= RefreshUnionManorInfo;
        GUIGlobalEvent.Instance().OnRefreshUnionManorBidRank -= RefreshUnionManorBidRank;
        GUIGlobalEvent.Instance().OnRefreshUnionBidBox -= RefreshUnionBidBox;
        GUIGlobalEvent.Instance().OnCloseUnionBidBox -= CloseUnionBidBox;
        base.DestroyMenuProc();
    }

    /// <summary>The union pages are shown only to a member; the search panel's apply and the join
    /// list only to one who has none.</summary>
    private void SetUnionType(bool hasUnion)
    {
        // The union info and the second menu follow hasUnion in both directions.
        GUIHelper.ShowActive(m_accessor.m_root_unionInfo, hasUnion);
        GUIHelper.ShowActive(m_accessor.m_root_secondMenu, hasUnion);
        if (!hasUnion)
        {
            GUIHelper.ShowActive(m_accessor.m_root_boss, false);
            // Without a union the join list starts again from its first union, index 0.
            GUIGlobalEventHandler.Instance().RequestUnionList(0);
        }
        else
        {
            // With a union, apply on the search panel is turned off and any join rows are cleared.
            m_findCom.m_find_apply.isEnabled = false;
            GUIHelper.ClearRows(m_jionCom.m_joinUnionsEX);
        }
    }

    /// <summary>A page of the join list: rows named by their place (labels name, id, members;
    /// buttons[0] applies); the previous page's button after the first page.</summary>
    private void RefreshUnionJoinDatas(int curIndex, UnionInfoData[] data)
    {
        // curIndex is the index of the page's first union, and it is kept so the page buttons can
        // step from it.
        m_joinStart = curIndex;
        m_joinUnions = data;
        GUIHelper.ClearRows(m_jionCom.m_joinUnionsEX);
        for (int i = 0; i < data.Length; i++)
        {
            // Each row is named by its index in data, and JoinApplyOnClick parses that name back
            // to find the union.
            UIVisitor v = m_jionCom.m_joinUnionsEX.Add(i.ToString(), true).GetComponent<UIVisitor>();
            v.labels[0].text = data[i].name;
            v.labels[1].text = data[i].unionID.ToString();
            // The member count is shown against MAX_MEMBERS, for example "12/30".
            v.labels[2].text = data[i].memberCount + "/" + UnionManager.MAX_MEMBERS;
            UIEventListener.Get(v.buttons[0].gameObject).onClick = JoinApplyOnClick;
        }
        // Previous is enabled only past the first page; the next button's state comes separately
        // from SetNextJoinUnionBtnActive.
        m_jionCom.m_TransFontUnionInfo.isEnabled = curIndex > 0;
        // Page number = curIndex / JOIN_PAGE + 1, so a page that starts at union 6 shows page 3.
        m_jionCom.m_LblRefreshUnionInfo.text = (curIndex / JOIN_PAGE + 1).ToString();
    }

    private void SetNextJoinUnionBtnActive(bool active)
    {
        // JoinPageOnClick ignores clicks on a disabled button, so this is what stops paging past
        // the last page.
        m_jionCom.m_TransBackUnionInfo.isEnabled = active;
    }

    /// <summary>The window's bottom: labels [0] union money, [1] the player's contribution.</summary>
    private void RefreshUnionBotRes(int unionMoney, int contribution)
    {
        m_accessor.m_botResVi.labels[0].text = unionMoney.ToString();
        m_accessor.m_botResVi.labels[1].text = contribution.ToString();
    }

    /// <summary>Labels: [0] name, [1] id, [2] members, [3] union money, [4] declaration.</summary>
    private void RefreshMyUnionInfos(UnionInfoData data)
    {
        UIVisitor v = m_accessor.m_union_info;
        v.labels[0].text = data.name;
        v.labels[1].text = data.unionID.ToString();
        // AddMyUnionMember later overwrites this label with the server's maxCount.
        v.labels[2].text = data.memberCount + "/" + UnionManager.MAX_MEMBERS;
        v.labels[3].text = data.unionMoney.ToString();
        v.labels[4].text = data.desc;
    }

    /// <summary>The member rows, named by their place (labels: name, level, job), are made anew for each list.</summary>
    private void AddMyUnionMember(UnionMemberData[] datas, UnionMemberData.Union_Job myJob, int memberCount, int maxCount)
    {
        GUIHelper.ClearRows(m_accessor.m_union_memberEX);
        for (int i = 0; i < datas.Length; i++)
        {
            UIVisitor v = m_accessor.m_union_memberEX.Add(i.ToString(), true).GetComponent<UIVisitor>();
            // The uid is kept on the row as roleId for later lookups.
            v.roleId = datas[i].uid;
            v.labels[0].text = datas[i].name;
            v.labels[1].text = datas[i].level.ToString();
            // The job enum's name is shown as it is, for example "VICE".
            v.labels[2].text = datas[i].job.ToString();
        }
        // Uses the server's maxCount instead of MAX_MEMBERS, replacing what RefreshMyUnionInfos
        // wrote.
        m_accessor.m_union_info.labels[2].text = memberCount + "/" + maxCount;
        // Only the owner and his vices handle applications and settings: their widgets share the
        // second menu with the donations and the shop, which every member uses.
        bool manager = myJob != UnionMemberData.Union_Job.MEMBER;
        GUIHelper.ShowActive(m_applyCom.m_unionApplyEX.transform, manager);
        GUIHelper.ShowActive(m_applyCom.m_unionApply_memberCount.transform, manager);
        for (int i = 0; i < m_settingCom.m_settingToggles.Length; i++)
            GUIHelper.ShowActive(m_settingCom.m_settingToggles[i].transform, manager);
    }

    private void RefreshUnionFindData(UnionInfoData data)
    {
        UnionCommon c = m_findCom.m_find_info;
        c.m_name.text = data.name;
        c.m_id.text = data.unionID.ToString();
        c.m_memberCount.text = data.memberCount + "/" + UnionManager.MAX_MEMBERS;
        c.m_owner.text = data.ownerName;
        c.m_desc.text = data.desc;
        // The result block stays shown until the prefab is reloaded.
        GUIHelper.ShowActive(m_findCom.m_find_Trans, true);
        // Apply is enabled only while SelfUnion.unionID is 0, that is, while the player has no
        // union.
        m_findCom.m_find_apply.isEnabled = UnionManager.Instance().SelfUnion.unionID == 0;
    }

    /// <summary>Applicant rows: labels name and level, buttons[0] approves.</summary>
    private void AddUnionApplyMember(UnionMemberData[] datas, bool refresh)
    {
        // With refresh set, the list and its rows are replaced; otherwise new applicants are
        // appended after the existing rows.
        if (refresh)
        {
            m_applies.Clear();
            GUIHelper.ClearRows(m_applyCom.m_unionApplyEX);
        }
        foreach (UnionMemberData d in datas)
        {
            // Each row is named by the list's count before the add, so the third applicant's row
            // is named "2".
            UIVisitor v = m_applyCom.m_unionApplyEX.Add(m_applies.Count.ToString(), true).GetComponent<UIVisitor>();
            v.roleId = d.uid;
            v.labels[0].text = d.name;
            v.labels[1].text = d.level.ToString();
            UIEventListener.Get(v.buttons[0].gameObject).onClick = ApproveOnClick;
            m_applies.Add(d);
        }
        m_applyCom.m_unionApply_memberCount.text = m_applies.Count.ToString();
        // The red tip shows while at least one applicant remains.
        GUIHelper.ShowActive(m_accessor.m_unionApplyRedTip.transform, m_applies.Count > 0);
    }

    private void RemoveUnionApplyMember(ulong uid)
    {
        // The applicant is removed from both the list and the rows, matched by uid in the list and
        // by roleId in the rows.
        m_applies.RemoveAll(x => x.uid == uid);
        foreach (UIVisitor v in m_applyCom.m_unionApplyEX.GetComponentsInChildren<UIVisitor>())
            if (v.roleId == uid)
                Destroy(v.gameObject);
        // The count comes from m_applies, not from the rows, because Destroy only takes effect at
        // the end of the frame.
        m_applyCom.m_unionApply_memberCount.text = m_applies.Count.ToString();
        GUIHelper.ShowActive(m_accessor.m_unionApplyRedTip.transform, m_applies.Count > 0);
    }

    /// <summary>One toggle a way of joining (EUnionApplyCond): only the union's is on.</summary>
    private void RefreshUnionSetting(int index)
    {
        // An index outside the array leaves every toggle off.
        for (int i = 0; i < m_settingCom.m_settingToggles.Length; i++)
            m_settingCom.m_settingToggles[i].value = i == index;
    }

    /// <summary>The donation tiers' visitors: labels cost, union money and contribution.</summary>
    private void InitDonateTiers()
    {
        // The three fixed visitors match the first three config rows in table order.
        UIVisitor[] tiers = { m_donateCom.m_donate_low_visitor, m_donateCom.m_donate_middle_visitor, m_donateCom.m_donate_high_visitor };
        UnionDonateConfig[] cfgs = UnionManager.Instance().GetDonateConfigs();
        for (int i = 0; i < tiers.Length && i < cfgs.Length; i++)
        {
            tiers[i].labels[0].text = cfgs[i].Cost.ToString();
            // A row with union_money 10 shows "+10".
            tiers[i].labels[1].text = "+" + cfgs[i].UnionMoney;
            tiers[i].labels[2].text = "+" + cfgs[i].Contribution;
        }
    }

    private void RefreshUnionDonateResInfo(int unionMoney, int curCount, int maxCount, int myContribution)
    {
        m_donateCom.m_donate_UnionMoney.text = unionMoney.ToString();
        m_donateCom.m_donate_CountLabel.text = curCount + "/" + maxCount;
        m_donateCom.m_donate_myContribution.text = myContribution.ToString();
        // All donate buttons are disabled once curCount reaches maxCount, for example at 3/3.
        for (int i = 0; i < m_donateCom.m_btnDonate.Length; i++)
            m_donateCom.m_btnDonate[i].isEnabled = curCount < maxCount;
    }

    private void RefreshUnionShopInfo(int myContribution, uint updateTime)
    {
        m_shopCom.m_shop_contribution.text = myContribution.ToString();
        m_shopCom.m_shop_refreshTime.text = GUIHelper.FormatTimeSpanMS(GUIHelper.ConvertTimeToTS(updateTime));
    }

    /// <summary>A shop row (UnionBuyItemAccessor) by its place in the shop, made when missing (named
    /// by that place) and refreshed in place; its buy button buys one.</summary>
    private void RefreshUnionShopItem(UnionItem item)
    {
        // The template is skipped. If several rows carry the same index, the last one found is the
        // one updated.
        UnionBuyItemAccessor row = null;
        foreach (UnionBuyItemAccessor r in m_shopCom.m_shop_ItemsEX.GetComponentsInChildren<UnionBuyItemAccessor>())
            if (r.m_buyBtn.Index == item.index && r.gameObject != m_shopCom.m_shop_ItemsEX.m_template)
                row = r;
        if (row == null)
        {
            // A missing row is added, named by its index, and its buy handler is wired once, when
            // the row is created.
            row = m_shopCom.m_shop_ItemsEX.Add(item.index.ToString(), true).GetComponent<UnionBuyItemAccessor>();
            row.m_buyBtn.Index = item.index;
            UIEventListener.Get(row.m_buyBtn.gameObject).onClick = ShopBuyOnClick;
        }
        row.itemName.text = item.name;
        row.count.text = item.count.ToString();
        row.costPer.text = item.cost.ToString();
        // Keeps the latest data for each index, which ShopBuyOnClick reads through the clicked
        // button's Index.
        m_shopItems[item.index] = item;
    }

    /// <summary>The bosses' rows (UnionBossElement), made anew for each list.</summary>
    private void SetUnionBossList(UnionBossUI[] bosses, UnionMemberData.Union_Job myunionjob, bool isUnionBossOpen)
    {
        GUIHelper.ClearRows(m_bossesCom.m_bossEX);
        for (int i = 0; i < bosses.Length; i++)
        {
            UnionBossElement e = m_bossesCom.m_bossEX.Add(string.Empty, true).GetComponent<UnionBossElement>();
            // Each boss gets the name of the boss before it (empty for the first) and
            // RequestUnionBossFight as its fight callback.
            e.SetInfos(bosses[i], bosses[i].model, i > 0 ? bosses[i - 1].name : string.Empty, myunionjob, GUIGlobalEventHandler.Instance().RequestUnionBossFight, isUnionBossOpen);
        }
    }

    /// <summary>Each boss's fastest kill on its row.</summary>
    private void RefreshUnionBossKillFastest(MobileUnionBossFastestKillInfo[] killinfos)
    {
        // Kill records are matched to rows by bossIndex == Index. Rows with no matching record are
        // left as they are, and a record with no matching row is dropped.
        foreach (UnionBossElement e in m_bossesCom.m_bossEX.GetComponentsInChildren<UnionBossElement>())
            foreach (MobileUnionBossFastestKillInfo k in killinfos)
                if (k.bossIndex == e.Index)
                    e.SetUnionBossKillFastest(k.unionName, k.usedTime);
    }

    /// <summary>The boss the union is fighting and the time left of the fight.</summary>
    private void RefreshUnionBossFighting(UnionBossUI boss, uint remainTime)
    {
        // Shows the fight panel, which RefreshUnionBossMenuInfo hides again.
        GUIHelper.ShowActive(m_accessor.m_boss_fightRoot, true);
        m_accessor.m_boss_fight_Name.text = boss.name;
        m_accessor.m_boss_fight_remainTime.text = GUIHelper.FormatTimeSpanMS(GUIHelper.ConvertTimeToTS(remainTime));
        m_accessor.m_fight_Pic.spriteName = boss.model;
    }

    /// <summary>The boss page's head; the blessings' badges beside the union name come after it.</summary>
    private void RefreshUnionBossMenuInfo(string unionName, int curkill, int maxkill, int unionMoney)
    {
        // Badges left under the union-name label are destroyed first; badges SetUnionBuffEffect
        // creates after this call stay.
        foreach (Transform badge in m_bossesCom.m_boss_unionName.transform)
            Destroy(badge.gameObject);
        GUIHelper.ShowActive(m_accessor.m_boss_fightRoot, false);
        m_bossesCom.m_boss_unionName.text = unionName;
        // The member count comes from UnionManager.MemberCount, not from an argument of this call.
        m_bossesCom.m_boss_memberCount.text = UnionManager.Instance().MemberCount + "/" + UnionManager.MAX_MEMBERS;
        m_bossesCom.m_boos_killCount.text = curkill + "/" + maxkill;
        m_bossesCom.m_boss_unionMoney.text = unionMoney.ToString();
    }

    private void SetUnionBuffEffect(EBuffTypeInUnion type, float dur)
    {
        // The badge is created under the union-name label, which is where RefreshUnionBossMenuInfo
        // clears badges.
        UnionBuffEffectCreate.Create(type, m_bossesCom.m_boss_unionName);
    }

    private void FindBtnOnClick()
    {
        uint id;
        // Input that is not numeric, or that falls outside the uint range, sends nothing.
        if (uint.TryParse(m_findCom.m_find_input.value, out id))
            GUIGlobalEventHandler.Instance().SearchUnion(id);
    }

    /// <summary>The search panel's input names the union to create.</summary>
    private void CreateBtnOnClick()
    {
        if (!string.IsNullOrEmpty(m_findCom.m_find_input.value))
            GUIGlobalEventHandler.Instance().CreateUnion(m_findCom.m_find_input.value);
    }

    private void ApplyBtnOnClick()
    {
        // Follows the enabled state that RefreshUnionFindData and SetUnionType set.
        if (m_findCom.m_find_apply.isEnabled)
            GUIGlobalEventHandler.Instance().ApplyUnion();
    }

    private void ApplyListBtnOnClick()
    {
        GUIGlobalEventHandler.Instance().RequestUnionApplyList();
    }

    private void ApproveOnClick(GameObject go)
    {
        // The button's parent is the row's UIVisitor; its roleId finds the applicant whose applyID
        // goes with the approve request.
        UIVisitor v = go.transform.parent.GetComponent<UIVisitor>();
        UnionMemberData d = m_applies.Find(x => x.uid == v.roleId);
        // If the applicant was already removed, nothing is sent.
        if (d != null)
            GUIGlobalEventHandler.Instance().UnionOperate(EMobileUnionOpType.EUnionOpApproveApply, d.applyID, 0);
    }

    private void SettingOnClick(GameObject go)
    {
        // The toggle's array index is sent as the new apply condition, with 0 as the id argument.
        int index = System.Array.IndexOf(m_settingCom.m_settingToggles, go.GetComponent<UIToggle>());
        GUIGlobalEventHandler.Instance().UnionOperate(EMobileUnionOpType.EUnionOpModifyApplyCond, 0, index);
    }

    private void DonateOnClick(GameObject go)
    {
        // The button's index is cast to EUnionDonateType, so the button order must follow that
        // enum's order.
        int index = System.Array.IndexOf(m_donateCom.m_btnDonate, go.GetComponent<UIButton>());
        GUIGlobalEventHandler.Instance().UnionDonate((EUnionDonateType)index);
    }

    private void ShopBtnOnClick()
    {
        GUIGlobalEventHandler.Instance().RequestUnionShop();
    }

    private void ShopBuyOnClick(GameObject go)
    {
        UnionItem item;
        if (m_shopItems.TryGetValue(go.GetComponent<UIVisitor>().Index, out item))
            GUIGlobalEventHandler.Instance().BuyUnionShopItem(item);
    }

    private void BossBtnOnClick()
    {
        GUIHelper.ShowActive(m_accessor.m_root_boss, true);
        GUIGlobalEventHandler.Instance().RequestUnionBoss();
    }

    private void JoinPageOnClick(GameObject go)
    {
        // Next is m_TransBackUnionInfo; any other button is treated as previous.
        bool next = go == m_jionCom.m_TransBackUnionInfo.gameObject;
        // Next adds JOIN_PAGE and previous subtracts it, with a floor of 0: from a start of 3,
        // previous asks for 0 and next asks for 6.
        if (go.GetComponent<UIButton>().isEnabled)
            GUIGlobalEventHandler.Instance().RequestUnionList((uint)Mathf.Max(0, m_joinStart + (next ? JOIN_PAGE : -JOIN_PAGE)));
    }

    /// <summary>A join list row's apply: to the union of the row.</summary>
    private void JoinApplyOnClick(GameObject go)
    {
        // The row's name parses back to its index in m_joinUnions, which was set when the page was
        // built.
        UnionInfoData d = m_joinUnions[int.Parse(go.transform.parent.name)];
        // FoundUnion is set to this row's union before ApplyUnion is called, since ApplyUnion
        // takes no argument.
        UnionManager.Instance().FoundUnion = new MobileUnionSimpleInfo { unionID = d.unionID, unionName = d.name, unionDesc = d.desc };
        GUIGlobalEventHandler.Instance().ApplyUnion();
    }

    /// <summary>The manors' map: the server's manors are shown on it.</summary>
    private void ManorBtnOnClick()
    {
        GUIGlobalEventHandler.Instance().RequestManorMap();
    }

    /// <summary>A manor's level on the map selects it: its page and its bids are asked for.</summary>
    private void ManorLevelOnClick(GameObject go)
    {
        // The level's Index starts at 0 while manor ids start at 1, so level 0 selects manor 1.
        m_manorID = (uint)go.GetComponent<UIVisitor>().Index + 1;
        // Asks for the map again so that RefreshUnionManorInfo, which fills the page only for
        // m_manorID, shows the new selection.
        GUIGlobalEventHandler.Instance().RequestManorMap();
        GUIGlobalEventHandler.Instance().RequestManorBids(m_manorID);
    }

    /// <summary>A manor of the server's list: its level on the map (MapLevelVisitors) shows its
    /// holder and selects it. The selected manor's page shows it (labels name, holder, the unions
    /// bidding) and its bid button while it takes bids and the union doesn't fight for it.</summary>
    private void RefreshUnionManorInfo(uint manorID, string manor, EMobileUnionManorState tiemState, bool hadBid, bool hasFight, string unionName, UIItem[] awards, int bidUnionCount)
    {
        // Every manor updates its map level first; only the selected manor goes on to fill the
        // page.
        m_manorCom.MapLevelVisitors[manorID - 1].labels[0].text = unionName;
        if (manorID != m_manorID)
            return;
        GUIHelper.ShowActive(m_manorCom.m_secondRoot, true);
        m_manorCom.m_manorName.text = manor;
        m_manorCom.m_unionName.text = unionName;
        // The state label shows how many unions are bidding.
        m_manorCom.m_stateExplainLabel.text = bidUnionCount.ToString();
        GUIHelper.ShowActive(m_manorCom.m_btn, tiemState == EMobileUnionManorState.MUMS_BID_STATE && !hasFight);
    }

    /// <summary>The bids on the selected manor: rows named by their place, labels rank, union and money.</summary>
    private void RefreshUnionManorBidRank(int manorID, BidRankData[] datas)
    {
        // The int and uint values are compared as long, so a negative id never matches, and events
        // for other manors are dropped.
        if (manorID != m_manorID)
            return;
        GUIHelper.ShowActive(m_manorCom.m_bidRankRoot, true);
        GUIHelper.ClearRows(m_manorCom.m_bidRankEX);
        for (int i = 0; i < datas.Length; i++)
        {
            UIVisitor v = m_manorCom.m_bidRankEX.Add(i.ToString(), true).GetComponent<UIVisitor>();
            v.labels[0].text = datas[i].rank.ToString();
            v.labels[1].text = datas[i].unionName;
            v.labels[2].text = datas[i].bidMoney.ToString();
        }
    }

    private void BidOnClick(GameObject go)
    {
        GUIHelper.ShowActive(m_manorCom.m_bidBoxRoot, true);
        // The box opens at one BID_STEP, clamped to the money known so far: 100 when there are
        // 500, or 0 before any RefreshUnionBidBox has arrived.
        SetBidMoney(BID_STEP);
    }

    /// <summary>The union's money the bid box offers: the bid stays within it.</summary>
    private void RefreshUnionBidBox(int allUnionMoney)
    {
        m_unionMoney = allUnionMoney;
        m_manorCom.m_bidBox_UnionMoney.text = allUnionMoney.ToString();
        // Clamps the current bid again against the new money, so a bid of 300 becomes 200 when the
        // money drops to 200.
        SetBidMoney(m_bidMoney);
    }

    private void SetBidMoney(int money)
    {
        // This is the only path that writes m_bidMoney, so the bid always stays within
        // 0..m_unionMoney.
        m_bidMoney = Mathf.Clamp(money, 0, m_unionMoney);
        m_manorCom.m_bidBox_Count.text = m_bidMoney.ToString();
        // The slider shows the fraction of money bid, for example 100 / 400 = 0.25; with no money
        // it shows 0 instead of dividing by zero.
        m_manorCom.m_bidBox_Slider.value = m_unionMoney > 0 ? (float)m_bidMoney / m_unionMoney : 0f;
        m_manorCom.m_bidBoxBidBtn.isEnabled = m_bidMoney > 0;
    }

    private void BidCountOnClick(GameObject go)
    {
        // Steps by 100 in the clicked direction, then clamps, so minus from 0 stays at 0.
        SetBidMoney(m_bidMoney + (go == m_manorCom.m_bidBoxAddBtn.gameObject ? BID_STEP : -BID_STEP));
    }

    private void BidBoxBidOnClick(GameObject go)
    {
        // The bid is sent for the selected manor; the box stays open until the CloseUnionBidBox
        // event arrives.
        if (m_bidMoney > 0)
            GUIGlobalEventHandler.Instance().BidManor(m_manorID, (uint)m_bidMoney);
    }

    private void CloseUnionBidBox()
    {
        GUIHelper.ShowActive(m_manorCom.m_bidBoxRoot, false);
    }

    private void BackBtnOnClick()
    {
        // Hide(true) runs DestroyMenuProc and destroys the prefab, so the next Show loads it again
        // and runs InitMenuProc from the start.
        Hide(true);
    }
}

using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The union window that reads UnionAccessor and its panels. Without a union it finds,
/// creates and applies to one (UnionFindCom); with one it shows the union and its members, the
/// applications and settings, donations and the shop (the second menu), and the bosses.
/// </summary>
public class UnionUI : UILogicBase<UnionUI>
{
    public UnionAccessor m_accessor;
    public UnionFindCom m_findCom;
    public UnionSecApplyCom m_applyCom;
    public UnionSecSetting m_settingCom;
    public UnionDonateCom m_donateCom;
    public UnionShopCom m_shopCom;
    public UnionBosses m_bossesCom;

    private List<UnionMemberData> m_applies = new List<UnionMemberData>();
    private Dictionary<int, UnionItem> m_shopItems = new Dictionary<int, UnionItem>();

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
            m_findCom = uiCtrlObj.GetComponentInChildren<UnionFindCom>();
        }
        m_applyCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionSecApplyCom>();
        m_settingCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionSecSetting>();
        m_donateCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionDonateCom>();
        m_shopCom = m_accessor.m_root_secondMenu.GetComponentInChildren<UnionShopCom>();
        m_bossesCom = m_accessor.m_root_boss.GetComponentInChildren<UnionBosses>();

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

        for (int i = 0; i < m_settingCom.m_settingToggles.Length; i++)
            UIEventListener.Get(m_settingCom.m_settingToggles[i].gameObject).onClick = SettingOnClick;
        for (int i = 0; i < m_donateCom.m_btnDonate.Length && i < UnionManager.Instance().GetDonateConfigs().Length; i++)
            UIEventListener.Get(m_donateCom.m_btnDonate[i].gameObject).onClick = DonateOnClick;
        InitDonateTiers();

        GUIHelper.ShowActive(m_accessor.m_root_boss, false);
        GUIGlobalEventHandler.Instance().RequestUnionInfo();
    }

    protected override void DestroyMenuProc()
    {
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
        base.DestroyMenuProc();
    }

    /// <summary>The union pages are shown only to a member; the search panel's apply only to one
    /// who has none.</summary>
    private void SetUnionType(bool hasUnion)
    {
        GUIHelper.ShowActive(m_accessor.m_root_unionInfo, hasUnion);
        GUIHelper.ShowActive(m_accessor.m_root_secondMenu, hasUnion);
        if (!hasUnion)
            GUIHelper.ShowActive(m_accessor.m_root_boss, false);
        else
            m_findCom.m_find_apply.isEnabled = false;
    }

    /// <summary>Labels: [0] name, [1] id, [2] members, [3] union money, [4] declaration.</summary>
    private void RefreshMyUnionInfos(UnionInfoData data)
    {
        UIVisitor v = m_accessor.m_union_info;
        v.labels[0].text = data.name;
        v.labels[1].text = data.unionID.ToString();
        v.labels[2].text = data.memberCount + "/" + UnionManager.MAX_MEMBERS;
        v.labels[3].text = data.unionMoney.ToString();
        v.labels[4].text = data.desc;
    }

    /// <summary>The member rows (labels: name, level, job) are made anew for each list.</summary>
    private void AddMyUnionMember(UnionMemberData[] datas, UnionMemberData.Union_Job myJob, int memberCount, int maxCount)
    {
        ClearRows(m_accessor.m_union_memberEX);
        foreach (UnionMemberData d in datas)
        {
            UIVisitor v = m_accessor.m_union_memberEX.Add(string.Empty, true).GetComponent<UIVisitor>();
            v.roleId = d.uid;
            v.labels[0].text = d.name;
            v.labels[1].text = d.level.ToString();
            v.labels[2].text = d.job.ToString();
        }
        m_accessor.m_union_info.labels[2].text = memberCount + "/" + maxCount;
        // Only the owner and his vices handle applications and settings.
        bool manager = myJob != UnionMemberData.Union_Job.MEMBER;
        GUIHelper.ShowActive(m_applyCom.transform, manager);
        GUIHelper.ShowActive(m_settingCom.transform, manager);
    }

    private static void ClearRows(UITableEX table)
    {
        foreach (Transform row in table.transform)
            if (row.gameObject != table.m_template)
                Destroy(row.gameObject);
    }

    private void RefreshUnionFindData(UnionInfoData data)
    {
        UnionCommon c = m_findCom.m_find_info;
        c.m_name.text = data.name;
        c.m_id.text = data.unionID.ToString();
        c.m_memberCount.text = data.memberCount + "/" + UnionManager.MAX_MEMBERS;
        c.m_owner.text = data.ownerName;
        c.m_desc.text = data.desc;
        GUIHelper.ShowActive(m_findCom.m_find_Trans, true);
        m_findCom.m_find_apply.isEnabled = UnionManager.Instance().SelfUnion.unionID == 0;
    }

    /// <summary>Applicant rows: labels name and level, buttons[0] approves.</summary>
    private void AddUnionApplyMember(UnionMemberData[] datas, bool refresh)
    {
        if (refresh)
        {
            m_applies.Clear();
            ClearRows(m_applyCom.m_unionApplyEX);
        }
        foreach (UnionMemberData d in datas)
        {
            UIVisitor v = m_applyCom.m_unionApplyEX.Add(string.Empty, true).GetComponent<UIVisitor>();
            v.roleId = d.uid;
            v.labels[0].text = d.name;
            v.labels[1].text = d.level.ToString();
            UIEventListener.Get(v.buttons[0].gameObject).onClick = ApproveOnClick;
            m_applies.Add(d);
        }
        m_applyCom.m_unionApply_memberCount.text = m_applies.Count.ToString();
        GUIHelper.ShowActive(m_accessor.m_unionApplyRedTip.transform, m_applies.Count > 0);
    }

    private void RemoveUnionApplyMember(ulong uid)
    {
        m_applies.RemoveAll(x => x.uid == uid);
        foreach (UIVisitor v in m_applyCom.m_unionApplyEX.GetComponentsInChildren<UIVisitor>())
            if (v.roleId == uid)
                Destroy(v.gameObject);
        m_applyCom.m_unionApply_memberCount.text = m_applies.Count.ToString();
        GUIHelper.ShowActive(m_accessor.m_unionApplyRedTip.transform, m_applies.Count > 0);
    }

    /// <summary>One toggle a way of joining (EUnionApplyCond): only the union's is on.</summary>
    private void RefreshUnionSetting(int index)
    {
        for (int i = 0; i < m_settingCom.m_settingToggles.Length; i++)
            m_settingCom.m_settingToggles[i].value = i == index;
    }

    /// <summary>The donation tiers' visitors: labels cost, union money and contribution.</summary>
    private void InitDonateTiers()
    {
        UIVisitor[] tiers = { m_donateCom.m_donate_low_visitor, m_donateCom.m_donate_middle_visitor, m_donateCom.m_donate_high_visitor };
        UnionDonateConfig[] cfgs = UnionManager.Instance().GetDonateConfigs();
        for (int i = 0; i < tiers.Length && i < cfgs.Length; i++)
        {
            tiers[i].labels[0].text = cfgs[i].Cost.ToString();
            tiers[i].labels[1].text = "+" + cfgs[i].UnionMoney;
            tiers[i].labels[2].text = "+" + cfgs[i].Contribution;
        }
    }

    private void RefreshUnionDonateResInfo(int unionMoney, int curCount, int maxCount, int myContribution)
    {
        m_donateCom.m_donate_UnionMoney.text = unionMoney.ToString();
        m_donateCom.m_donate_CountLabel.text = curCount + "/" + maxCount;
        m_donateCom.m_donate_myContribution.text = myContribution.ToString();
        for (int i = 0; i < m_donateCom.m_btnDonate.Length; i++)
            m_donateCom.m_btnDonate[i].isEnabled = curCount < maxCount;
    }

    private void RefreshUnionShopInfo(int myContribution, uint updateTime)
    {
        m_shopCom.m_shop_contribution.text = myContribution.ToString();
        m_shopCom.m_shop_refreshTime.text = GUIHelper.FormatTimeSpanMS(GUIHelper.ConvertTimeToTS(updateTime));
    }

    /// <summary>A shop row (UnionBuyItemAccessor) by its place in the shop, made when missing and
    /// refreshed in place; its buy button buys one.</summary>
    private void RefreshUnionShopItem(UnionItem item)
    {
        UnionBuyItemAccessor row = null;
        foreach (UnionBuyItemAccessor r in m_shopCom.m_shop_ItemsEX.GetComponentsInChildren<UnionBuyItemAccessor>())
            if (r.m_buyBtn.Index == item.index && r.gameObject != m_shopCom.m_shop_ItemsEX.m_template)
                row = r;
        if (row == null)
        {
            row = m_shopCom.m_shop_ItemsEX.Add(string.Empty, true).GetComponent<UnionBuyItemAccessor>();
            row.m_buyBtn.Index = item.index;
            UIEventListener.Get(row.m_buyBtn.gameObject).onClick = ShopBuyOnClick;
        }
        row.itemName.text = item.name;
        row.count.text = item.count.ToString();
        row.costPer.text = item.cost.ToString();
        m_shopItems[item.index] = item;
    }

    /// <summary>The bosses' rows (UnionBossElement), made anew for each list.</summary>
    private void SetUnionBossList(UnionBossUI[] bosses, UnionMemberData.Union_Job myunionjob, bool isUnionBossOpen)
    {
        ClearRows(m_bossesCom.m_bossEX);
        for (int i = 0; i < bosses.Length; i++)
        {
            UnionBossElement e = m_bossesCom.m_bossEX.Add(string.Empty, true).GetComponent<UnionBossElement>();
            e.SetInfos(bosses[i], bosses[i].model, i > 0 ? bosses[i - 1].name : string.Empty, myunionjob, null, isUnionBossOpen);
        }
    }

    /// <summary>The boss page's head; the blessings' badges beside the union name come after it.</summary>
    private void RefreshUnionBossMenuInfo(string unionName, int curkill, int maxkill, int unionMoney)
    {
        foreach (Transform badge in m_bossesCom.m_boss_unionName.transform)
            Destroy(badge.gameObject);
        m_bossesCom.m_boss_unionName.text = unionName;
        m_bossesCom.m_boss_memberCount.text = UnionManager.Instance().MemberCount + "/" + UnionManager.MAX_MEMBERS;
        m_bossesCom.m_boos_killCount.text = curkill + "/" + maxkill;
        m_bossesCom.m_boss_unionMoney.text = unionMoney.ToString();
    }

    private void SetUnionBuffEffect(EBuffTypeInUnion type, float dur)
    {
        UnionBuffEffectCreate.Create(type, m_bossesCom.m_boss_unionName);
    }

    private void FindBtnOnClick()
    {
        uint id;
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
        if (m_findCom.m_find_apply.isEnabled)
            GUIGlobalEventHandler.Instance().ApplyUnion();
    }

    private void ApplyListBtnOnClick()
    {
        GUIGlobalEventHandler.Instance().RequestUnionApplyList();
    }

    private void ApproveOnClick(GameObject go)
    {
        UIVisitor v = go.transform.parent.GetComponent<UIVisitor>();
        UnionMemberData d = m_applies.Find(x => x.uid == v.roleId);
        if (d != null)
            GUIGlobalEventHandler.Instance().UnionOperate(EMobileUnionOpType.EUnionOpApproveApply, d.applyID, 0);
    }

    private void SettingOnClick(GameObject go)
    {
        int index = System.Array.IndexOf(m_settingCom.m_settingToggles, go.GetComponent<UIToggle>());
        GUIGlobalEventHandler.Instance().UnionOperate(EMobileUnionOpType.EUnionOpModifyApplyCond, 0, index);
    }

    private void DonateOnClick(GameObject go)
    {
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

    private void BackBtnOnClick()
    {
        Hide(true);
    }
}

/*
 * Recharge menu that lists packages, shows VIP progress and shows or hides a MOL payment entry.
 * InitMenuProc fetches the accessor and subscribes to recharge-list, recharge-info and VIP-charge
 * events. It also wires every package button to PayBtnOnClick, requests recharge info and fills
 * the screen once. DestroyMenuProc removes those subscriptions. Both recharge events rebuild the
 * list, and clicks request the package whose card ID is stored in the clicked visitor's Index.
 */
using System;
using UnityEngine;

public class GamePayUI : UILogicBase<GamePayUI>
{
    public GamePayAccessor m_accessor;
    /// <summary>
    /// Real time of the last accepted pay click. It starts at 0, so clicks in the first three
    /// seconds after startup are refused.
    /// </summary>
    float btnclicktime = 0;
	
    #region override
    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuGamePayUI; }
    }

    protected override bool NeedInUIList
    {
        get
        {
            return false;
        }
    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (uiCtrlObj != null)
            m_accessor = uiCtrlObj.GetComponent<GamePayAccessor>();
        GlobalEvent.Instance().OnRechargeListUpdateDelegate += updateRechargeList;
        GlobalEvent.Instance().OnRechargeSysInfoRstDelegate += RechargeSysInfoRst;
        GlobalEvent.Instance().OnVipTotalChargeChangeDelegate += setVipInfo;
        UIPanel panel = m_accessor.GetComponent<UIPanel>();
        GUIHelper.SetRenderQueue(panel, GUIMenuConfig.E_RenderQueueStartAt.NewBie);
        GUIHelper.SetSepicelDepth(GetWinObj().transform, panel, 7);
        // The month card and every package entry share one handler; the button's parent visitor
        // carries the card ID.
        UIEventListener.Get(m_accessor.m_yuekaVisitor.buttons[0].gameObject).onClick=PayBtnOnClick;
        foreach (UIVisitor v in m_accessor.m_PayBaglist)
        {
            UIEventListener.Get(v.buttons[0].gameObject).onClick = PayBtnOnClick;
        }
        GamePayManager.Instance().GetRechargeSysInfo();
        setRechargeList();
        setVipInfo(0);
        ShowOthersPay();
    }
    public void ShowOthersPay()
    {
        WorldParConfig config = WorldParConfigManager.Instance().getParConfig(357u);
        // The MOL entry shows only when world parameter 357 exists, is at least 1, and the
        // player's level reaches it. For example, with a value of 20 it is hidden at level 19 and
        // shown at level 20.
        if (config == null || config.parValue < 1)
        {
            GUIHelper.ShowAndHideTransform(m_accessor.MOLPay, false);
            if (Logger.ms_bEnabled)
                Logger.Log("关闭MOL支付");
            return;
        }
        if (MyPlayerInfo.Instance().Level >= config.parValue)
        {
            GUIHelper.ShowAndHideTransform(m_accessor.MOLPay, true);
            if (Logger.ms_bEnabled)
                Logger.Log("打开MOL支付");
        }
        else
        {
            GUIHelper.ShowAndHideTransform(m_accessor.MOLPay, false);
            if (Logger.ms_bEnabled)
                Logger.Log("关闭MOL支付");
        }
    }
    protected override void DestroyMenuProc()
    {
        // Detaches the three handlers added in InitMenuProc, so a destroyed menu receives no
        // further updates.
        GlobalEvent.Instance().OnRechargeListUpdateDelegate -= updateRechargeList;
        GlobalEvent.Instance().OnRechargeSysInfoRstDelegate -= RechargeSysInfoRst;
        GlobalEvent.Instance().OnVipTotalChargeChangeDelegate -= setVipInfo;
    }
    #endregion override
    private bool isBtnClick()
    {
        // Accepts a click only when at least 3 real seconds have passed since the last accepted
        // click; refused clicks do not restart the window. For example, after a click accepted at
        // 10.0 s, a click at 12.5 s is refused and one at 13.0 s passes.
        if (Time.realtimeSinceStartup - btnclicktime < 3) return false;
        btnclicktime = Time.realtimeSinceStartup;
        return true;
    }
    void PayBtnOnClick(GameObject go)
    {
        if (!isBtnClick())
            return;
		// A button whose parent has no visitor is ignored, but the click still uses up the
		// three-second window.
		UIVisitor v = go.transform.parent.GetComponent<UIVisitor>();
		if (v!=null)
        {
            if (Logger.ms_bEnabled)
                Logger.Log(v.Index.ToString());
            GamePayManager.Instance().GetPayPackage((uint)v.Index);        
        }
    }

    private void updateRechargeList()
    {
        setRechargeList();
    }
    private void RechargeSysInfoRst()
    {
        setRechargeList();
    }

    private void setVipInfo(uint value)
    {

        uint mine = VipManager.Instance().VipLevel;
        // The target is the next VIP level, capped at 12. Level 5 compares against level 6's
        // Experience value, while level 12 compares against its own.
        uint nextvip = (uint)(mine + 1 > 12 ? 12 : (int)mine + 1);
        int needtotalrecharge = VipPlusConfigManager.Instance().GetIntData(VipPlusConfig.Type.Experience, (int)nextvip);
        this.m_accessor.progressLabel.text = string.Format("{0}/{1}", VipManager.Instance().TotalRecharge, needtotalrecharge);
        // Below the target, the slider shows the fraction and the text shows the remaining amount.
        // At or above the target, the slider is full and the other string-table text is used.
        if (VipManager.Instance().TotalRecharge < needtotalrecharge)
        {
            // The float cast avoids integer division; for example, 300 of 500 gives 0.6.
            this.m_accessor.vipSlider.value = (float)VipManager.Instance().TotalRecharge / needtotalrecharge;
            this.m_accessor.UpgradeDesLabel.text = string.Format(GUIHelper.ParseStringTable(1050147), mine, needtotalrecharge - VipManager.Instance().TotalRecharge, nextvip);
        }
        else
        {
            this.m_accessor.vipSlider.value = 1;
            this.m_accessor.UpgradeDesLabel.text = string.Format(GUIHelper.ParseStringTable(1050146), mine);
        }
    }
    private void setMonthCardInfo(RechargeListItem item)
    {
        // Labels hold crystals (0), bonus text (1), price or days left (2) and a title (3). The
        // button is re-enabled at the start of every call.
        UIVisitor v = m_accessor.m_yuekaVisitor;
        v.labels[0].text = item.getCrystal.ToString();
        v.Index = (int)item.cardID;
        GUIHelper.SetButtonActive(true, v.buttons[0]);
        // A non-zero cardType takes the fuller layout; type 0 shows only crystals and price.
        if (item.cardType != 0)
        {
           bool isopen=true;
           // A missing parameter counts as open; otherwise only the value 1 opens it. While
           // closed, the price label is blank.
           WorldParConfig config = WorldParConfigManager.Instance().getParConfig(E_WORLD_PAR.IS_OPEN_ZHIZUNFULI);
            if(config!=null)
            {
                isopen = config.parValue==1;
            }
            v.labels[3].text = GUIHelper.ParseStringTable(1050449);
            if (isopen)
            {
                if (GamePayManager.Instance().haveMonthCard)
                {
                    // Whole days left, truncated. More than 2 shows the day count and disables the
                    // button; otherwise the price shows and the button stays enabled.
                    int days = (int)Helper.EndTimeToTimeSpanSeconds(GamePayManager.Instance().monthCardEndTime) / (24 * 60 * 60);
                    if (days > 2)
                    {
                        v.labels[2].text = string.Format(GUIHelper.ParseStringTable(1050450), days.ToString());
                        GUIHelper.SetButtonActive(false, v.buttons[0]);
                    }
                    else
                    {
                        v.labels[2].text = FormatPriceStr(item);
                    }

                }
                else
                {
                    v.labels[2].text = FormatPriceStr(item);
                }
            }
            else
            {
                 v.labels[2].text = string.Empty;
            }
            ActivityConfig config2 = OpenActivityConfigManager.Instance().GetActiviConfigByActiviID(10004);

            string fm = GUIHelper.ParseStringTable(84307);
            // The bonus line uses the first reward of activity 10004, but only when that activity
            // exists and its first item ID is positive.
            if(config2!=null&&config2.rewardItemIDs[0]>0)
            {
               
                v.labels[1].text = string.Format(fm, config2.rewardItemNums[0],GetCrystalIcon(config2.rewardItemIDs[0]));
            }
            else
            {
                v.labels[1].text = string.Empty;
            }
        }
        else
        {
            v.labels[1].text = string.Empty;
            v.labels[3].text = string.Empty;
            v.labels[2].text = FormatPriceStr(item);
        }
    }
    private string GetCrystalIcon(int crystalID)
    {
        // Item ID 65534 gets one glyph string; every other ID gets the other.
        if (crystalID == 65534)
        {
            return "\\ue999";
        }
        else
        {
            return "\\ue998";
        }
    }
	private void setRechargeList()
	{
        // Walks the manager's list in its Values order and skips card IDs above 7. Type 1 goes to
        // the month card. Other types fill package slots in order, so the third such item lands in
        // slot 2. Once the slots run out, each extra item is written into the month-card entry,
        // overwriting the one before it.
        int index = 0;
        foreach (RechargeListItem item in GamePayManager.Instance().m_RechargeList.Values)
        {
            if (item.cardID > 7u)
            {
                continue;
            }

            if (item.cardType == 1)
            {
                setMonthCardInfo(item);

            }
            else
            {
                index++;
                if (index <= m_accessor.m_PayBaglist.Length)
                {
                    // Slots are only ever activated here, so a slot past the end of the list keeps
                    // its earlier state.
                    m_accessor.m_PayBaglist[index - 1].gameObject.SetActive(true);
                    UIVisitor v = m_accessor.m_PayBaglist[index - 1];
                    v.Index = (int)item.cardID;
                    v.labels[0].text = item.getCrystal.ToString();
                    GUIHelper.ShowActive(v.labels[1].transform.parent, true);
                    // Bonus crystals show the icon of extCrystalType's item config; with no bonus,
                    // the whole bonus group is hidden.
                    if (item.getExtCrystal > 0)
                    {
                        v.labels[1].text = item.getExtCrystal.ToString();
                        ItemConfig config = ItemConfigManager.Instance().GetItemConfigFromCSV(item.extCrystalType);
                        v.sprites[1].atlas = UIAtlasManager.Ins.GetAtlas(config.icon_atlas);
                        v.sprites[1].spriteName = config.icon;
                    }
                    else
                    {
                        GUIHelper.ShowActive(v.labels[1].transform.parent, false);
                    }
                                    v.labels[2].text = FormatPriceStr(item);
                }
                else
                {
                    setMonthCardInfo(item);
                }
            }
        }	
	}

    private string FormatPriceStr(RechargeListItem item)
    {
        return LocalizationHelper.FormatPayPriceToString( item);
    }
	#region OnClick
	private void exitGamePayUIOnClick()
	{
        // Other screens are told to refresh before this menu closes.
        GUIGlobalEvent.Instance().RefreshOpenAcitivityUIDataFromPayUI();
        GUIGlobalEvent.Instance().RefreshCarnivalDataFromPayUI();
        Hide(true);
    }

    /// <summary>
    /// 查看VIP信息
    /// </summary>
    private void VipinfoButtonOnClick()
    {
        Hide(true);
        VipManager.Instance().OnEnter();
    }

    /// <summary>
    /// 打开MOLpay窗口
    /// </summary>
    private void MOLPayOnClick()
    {
        ComponentSingleton<MOLPayUI>.Ins.Show();
    }
	#endregion
}

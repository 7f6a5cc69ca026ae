/*
 * Buys mall goods automatically with crystal currency when the player is short of items. It looks
 * up an ItemMallConfig for each item, rounds the needed amount up to whole mall packs, prices
 * them, can ask for confirmation in a message box, checks balances and sends a buy request to the
 * server. Callers share one static instance, and state carries between calls in fields: autoBuyOne
 * stores the config, pack count and cost that AutoBuyFlow and autoBuyItemByCrystal read later.
 * boughtGoods runs the stored callback once the expected purchases have arrived. The cost-tip
 * helpers split a total between red and blue crystal and write it into whichever dialog is
 * showing.
 */
using System;
using UnityEngine;

// Token: 0x02000A59 RID: 2649
public sealed class AutoBuyManager
{
    // Token: 0x06004F11 RID: 20241 RVA: 0x00325C69 File Offset: 0x00324069
    private AutoBuyManager()
    {
    }

    // Token: 0x17000BF4 RID: 3060
    // (get) Token: 0x06004F12 RID: 20242 RVA: 0x00325C88 File Offset: 0x00324088
    public bool IsWaitingGoods
    {
        get
        {
            return this.m_isWaitingGoods;
        }
    }

    // Token: 0x06004F13 RID: 20243 RVA: 0x00325C90 File Offset: 0x00324090
    public void ClearCallback()
    {
        // With the callback gone, later boughtGoods calls do nothing, because boughtGoods only
        // acts while a callback is stored.
        this.m_callBack = null;
    }

    // Token: 0x06004F14 RID: 20244 RVA: 0x00325CBC File Offset: 0x003240BC
    public void boughtGoods()
    {
        // When no callback is stored, arrivals are ignored completely: neither the waiting counter
        // nor the waiting flag changes.
        if (this.m_callBack != null)
        {
            // autoBuyMany sets the counter to one less than the number of requests it sends. With
            // three requests it is 2: two arrivals bring it to 0, and the third sees 0 and fires.
            // Single purchases leave it at 0, so the first arrival fires.
            if (this.m_waitingCount <= 0)
            {
                // The waiting flag is cleared only when the last expected purchase arrives, at the
                // same moment the callback runs.
                this.m_isWaitingGoods = false;
                if (this.m_callBack != null)
                {
                    this.m_callBack();
                }
            }
            else
            {
                this.m_waitingCount--;
            }
        }
    }

    // Token: 0x06004F15 RID: 20245 RVA: 0x00325D14 File Offset: 0x00324114
    public void autoBuyOneSilently(int span, int itemID, Action callback)
    {
        ItemMallConfig itemMallConfig = this.getItemMallConfig(itemID);
        if (null == itemMallConfig)
        {
            this.notInItemMallRes();
            return;
        }
        // Rounds up to whole packs. With span 7 and Num 5: 1.4 becomes 2 packs, and with UnitPrice
        // 30 the cost is 60. No discount is applied on this path.
        float num = (float)span / itemMallConfig.Num;
        num = Mathf.Ceil(num);
        int num2 = itemMallConfig.UnitPrice * (int)num;
        // If total crystal is short, a confirm box is shown whose OK opens the pay UI; the
        // callback is not stored, so nothing fires later.
        if (num2 > (long)((ulong)MyPlayerInfo.Instance().MyAssetProperty.totalCrystal))
        {
            Helper.ShowOpMsgWithOkAndCancel(1000001, new Action(this.OnGotoCharge), null, null);
        }
        else
        {
            // The callback is stored before the request is sent so that boughtGoods can run it
            // when the goods arrive.
            this.m_callBack = callback;
            this.autoBuyItemByCrystal(itemID, (uint)num, itemMallConfig);
        }
    }

    // Token: 0x06004F16 RID: 20246 RVA: 0x00325DC4 File Offset: 0x003241C4
    public void autoBuyOne(int msgId, int span, int itemID, Action callback, int fallbackMsgId = 0, params object[] paramList)
    {
        ItemMallConfig itemMallConfigByBuyType = ItemMallConfigManager.Instance().GetItemMallConfigByBuyType(itemID);
        if (itemMallConfigByBuyType == null)
        {
            // A non-zero fallbackMsgId replaces the generic missing-config box with that message,
            // formatted with span.
            if (fallbackMsgId != 0)
            {
                Helper.ShowOpMsg(fallbackMsgId, new object[]
                {
                    span
                });
            }
            else
            {
                this.notInItemMallRes();
            }
            return;
        }
        // These fields persist because AutoBuyFlow may run later from the dialog's OK button and
        // reads them then.
        this.imc = itemMallConfigByBuyType;
        this.buyNum = (float)span / this.imc.Num;
        this.buyNum = Mathf.Ceil(this.buyNum);
        // When Marke is 1, Discount is a percentage. With UnitPrice 50, Discount 80 and buyNum 3,
        // the cost is 50 * 0.8 * 3 = 120; the uint cast drops any fraction.
        float num = 1f;
        if (this.imc.Marke == 1)
        {
            num = this.imc.Discount / 100f;
        }
        this.costCrystal = (uint)(this.imc.UnitPrice * num * this.buyNum);
        this.m_callBack = callback;
        // A msgId of 0, or a dialog the player marked as ignored (keyed by the msgId string),
        // skips confirmation and buys at once.
        if (msgId == 0 || MSGBoxUI.IsIgnore(msgId.ToString()))
        {
            this.AutoBuyFlow();
        }
        else
        {
            if (paramList == null)
            {
                Helper.ShowOpMsgWithOkAndCancelIgnore(msgId, new Action(this.AutoBuyFlow), null, msgId.ToString(), new object[]
                {
                    span
                });
            }
            else
            {
                // span becomes the first format argument. With span 4 and paramList {"A","B"}, the
                // arguments are {4,"A","B"}.
                object[] array = new object[paramList.Length + 1];
                for (int i = 0; i < array.Length; i++)
                {
                    if (i == 0)
                    {
                        array[i] = span;
                    }
                    else
                    {
                        array[i] = paramList[i - 1];
                    }
                }
                Helper.ShowOpMsgWithOkAndCancelIgnore(msgId, new Action(this.AutoBuyFlow), null, msgId.ToString(), array);
            }
            // Filled in after the dialog opens, because CostTip writes only into a message box
            // that is already showing.
            this.ChargeCostTipByConfig(this.costCrystal);
        }
    }

    // Token: 0x06004F17 RID: 20247 RVA: 0x00326034 File Offset: 0x00324434
    private void AutoBuyFlow()
    {
        // Store type 3 below the config's VIP level can only use a blue-crystal listing of the
        // same item. If one exists, blue_crystal must cover costCrystal, which was computed from
        // the original listing, and the listing then replaces imc.
        if (this.imc.StoreType == 3)
        {
            if (this.imc.VipLev > (long)((ulong)VipManager.Instance().VipLevel))
            {
                ItemMallConfig itemMallConfigByMallType = ItemMallConfigManager.Instance().GetItemMallConfigByMallType(E_ItemMallType.BlueCrystal, this.imc.ItemId);
                if (null != itemMallConfigByMallType)
                {
                    if (MyPlayerInfo.Instance().MyAssetProperty.blue_crystal < this.costCrystal)
                    {
                        // Here the pay UI is attached to the second action of the box, and the box
                        // is switched into recharge state.
                        Helper.ShowOpMsgWithOkAndCancel(1040032, null, new Action(this.OnGotoCharge), null);
                        ComponentSingleton<MSGBoxUI>.Ins.SetRechargeState();
                        return;
                    }
                    this.imc = itemMallConfigByMallType;
                }
                else
                {
                    // With no blue-crystal listing, the box offers OnImproveVip, which opens the
                    // pay UI.
                    Helper.ShowOpMsgWithOkAndCancel(1040031, new Action(this.OnImproveVip), null, null);
                    return;
                }
            }
            else
            {
                // When the VIP level is high enough, red and blue together (totalCrystal) must
                // cover the cost.
                if (MyPlayerInfo.Instance().MyAssetProperty.totalCrystal < this.costCrystal)
                {
                    this.gotoCharge();
                    return;
                }
            }
        }
        else if (this.imc.StoreType == 1 && MyPlayerInfo.Instance().MyAssetProperty.blue_crystal < this.costCrystal)
        {
            // Store type 1 is paid from blue crystal only. Any other store type skips the balance
            // checks in this method.
            this.gotoCharge();
            return;
        }
        // Uses imc as possibly swapped above. The whole-number float buyNum is cast to a pack
        // count.
        this.autoBuyItemByCrystal(this.itemID, (uint)this.buyNum, this.imc);
    }

    // Token: 0x06004F18 RID: 20248 RVA: 0x00326140 File Offset: 0x00324540
    private int CalculateItemCost(int itemID, int span)
    {
        // Zero or negative amounts cost nothing and skip the config lookups.
        if (span <= 0)
        {
            return 0;
        }

        // 如果是红钻，转换
        ItemMallConfig itemMallConfigRed = ItemMallConfigManager.Instance().GetItemMallConfigByMallType(E_ItemMallType.RedCrystal, itemID);
        // The red listing is tried first, then the blue one; if neither exists the cost is 0.
        // Unlike autoBuyOne, no discount is applied.
        if (null == itemMallConfigRed)
        {
            // 如果是蓝钻，转换
            itemMallConfigRed = ItemMallConfigManager.Instance().GetItemMallConfigByMallType(E_ItemMallType.BlueCrystal, itemID);
            if (null == itemMallConfigRed)
            {
                return 0;
            }
        }
        float num = (float)span / itemMallConfigRed.Num;
        num = Mathf.Ceil(num);
        int costCrystalTrue = itemMallConfigRed.UnitPrice * (int)num;
        return costCrystalTrue;
    }

    public void HintToCharge(int id)
    {
        // As in gotoCharge, the pay UI is attached to the second action and the box is put into
        // recharge state.
        Helper.ShowOpMsgWithOkAndCancel(id, null, new Action(this.OnGotoCharge), null);
        ComponentSingleton<MSGBoxUI>.Ins.SetRechargeState();
    }

    // Token: 0x06004F19 RID: 20249 RVA: 0x003261B0 File Offset: 0x003245B0
    public void autoBuyTwo(int msgId, int span0, int span1, int itemID0, int itemID1, Action callback, int msgId0, int msgID1)
    {
        int num = 0;
        int itemID2 = 0;
        bool buyOneOnly = false;
        // When exactly one span is positive, only that item is bought. When both spans are
        // positive, or neither is, the code takes the chained path below.
        if (span0 > 0 && span1 <= 0)
        {
            num = span0;
            itemID2 = itemID0;
            buyOneOnly = true;
        }

        if (span1 > 0 && span0 <= 0)
        {
            num = span1;
            itemID2 = itemID1;
            buyOneOnly = true;
        }

        if (buyOneOnly)
        {
            this.autoBuyOne(msgId, num, itemID2, callback);
        }
        else
        {
            // Chained path: the first purchase's callback starts the second, so the second buy
            // begins only after boughtGoods fires for the first. The caller's callback runs after
            // the second. Each step shows its own dialog, msgId0 then msgID1.
            if (!MSGBoxUI.IsIgnore(msgId.ToString()))
            {
                    int totalCost = CalculateItemCost(itemID0, span0) + CalculateItemCost(itemID1, span1);
                    this.autoBuyOne(msgId0, span0, itemID0, delegate
                    {
                        this.m_buyTwo = true;
                        this.autoBuyOne(msgID1, span1, itemID1, callback);
                    }, 0);

            }
            else
            {
                // When the combined dialog is ignored, both steps run with msgId 0, so no
                // confirmation boxes appear.
                this.autoBuyOne(0, span0, itemID0, delegate
                {
                    this.m_buyTwo = true;
                    this.autoBuyOne(0, span1, itemID1, callback);
                }, 0);
            }
        }

    }


    // Token: 0x06004F1A RID: 20250 RVA: 0x00326250 File Offset: 0x00324650
    public void autoBuyMany(int msgId, int[] spanList, int[] itemIDList, Action callback)
    {
        // spanList and itemIDList are read index by index, so itemIDList needs at least as many
        // entries as spanList.
        int num = spanList.Length;
        int[] array = new int[num];
        ItemMallConfig itemMallConfig = null;
        float num2 = 0f;
        int costCrystal = 0;
        int num3 = 0;
        for (int i = 0; i < num; i++)
        {
            num3 = spanList[i];
            if (num3 > 0)
            {
                itemMallConfig = this.getItemMallConfig(itemIDList[i]);
                num2 = (float)spanList[i] / itemMallConfig.Num;
                num2 = Mathf.Ceil(num2);
                // Example: spans {10,0,3}, Num {5,_,2} and UnitPrice {20,_,15} give packs {2,0,2}
                // and a cost of 40 + 30 = 70. Zero entries buy nothing.
                costCrystal += itemMallConfig.UnitPrice * (int)num2;
                array[i] = (int)num2;
            }
        }
        // The balance check runs when OK is pressed, against the balance at that moment, using the
        // summed cost captured by the closure.
        Helper.ShowOpMsgWithOkAndCancel(msgId, delegate
        {
            if (costCrystal > (long)((ulong)MyPlayerInfo.Instance().MyAssetProperty.totalCrystal))
            {
                Helper.ShowOpMsgWithOkAndCancel(1000001, new Action(this.OnGotoCharge), null, null);
            }
            else
            {
                int num4 = 0;
                // Starts at -1 so that after n requests the counter is n - 1, as boughtGoods
                // expects.
                this.m_waitingCount = -1;
                for (int j = 0; j < num; j++)
                {
                    num4 = array[j];
                    if (num4 > 0)
                    {
                        // Passing a null config makes autoBuyItemByCrystal look the item up again
                        // by buy type.
                        this.autoBuyItemByCrystal(itemIDList[j], (uint)num4, null);
                        this.m_waitingCount++;
                        if (!this.m_isWaitingGoods)
                        {
                            this.m_isWaitingGoods = true;
                        }
                    }
                }
                // The callback is stored only when the purchase goes ahead; cancelling or failing
                // the balance check leaves the previous callback in place.
                this.m_callBack = callback;
            }
        }, null, new object[]
        {
            costCrystal
        });
    }


    // Token: 0x06004F1B RID: 20251 RVA: 0x003262DC File Offset: 0x003246DC
    private void autoBuyItemByCrystal(int itemID, uint num = 1u, ItemMallConfig imcref = null)
    {
        // totalCost is taken from the costCrystal field as last set by autoBuyOne, not from this
        // method's arguments.
        CGMobileBuyMallGoodsReq cgmobileBuyMallGoodsReq = new CGMobileBuyMallGoodsReq();
        ItemMallConfig itemMallConfig = null;
        if (imcref == null)
        {
            itemMallConfig = this.getItemMallConfig(itemID);
        }
        else
        {
            itemMallConfig = imcref;
        }
        cgmobileBuyMallGoodsReq.autoBuyGoods = true;
        cgmobileBuyMallGoodsReq.goodsId = (uint)itemMallConfig.Index;
        cgmobileBuyMallGoodsReq.goodsCount = num;
        cgmobileBuyMallGoodsReq.itemId = (uint)itemMallConfig.ItemId;
        cgmobileBuyMallGoodsReq.totalCost = this.costCrystal;
        NetworkProxy.SendMsg(cgmobileBuyMallGoodsReq, true, false);
        // Marks a purchase as pending. boughtGoods clears the flag when it fires the callback.
        this.m_isWaitingGoods = true;
    }

    public void AutoUseBlueCrystal(int opID, int blue, Action callback, bool isIngnore=false)
    {
        // The balance is sampled when the dialog opens, so pressing OK acts on this snapshot
        // rather than the balance at that moment.
        bool isBlueEnough = (long)((ulong)MyPlayerInfo.Instance().MyAssetProperty.blue_crystal) >= blue;
        // With isIngnore set, the dialog can be suppressed by the player; suppression is keyed by
        // the opID string.
        if(isIngnore)
            Helper.ShowOpMsgWithOkAndCancelIgnore(opID, delegate
            {
                if (isBlueEnough)
                {
                    callback();
                }
                else
                {
                    this.gotoCharge();
                }
            }, null, opID.ToString(),null);
        else
            Helper.ShowOpMsgWithOkAndCancel(opID, delegate
            {
                if (isBlueEnough)
                {
                    callback();
                }
                else
                {
                    this.gotoCharge();
                }
            }, null, null);
        // The cost is shown entirely as blue crystal, with no red part.
        this.CostTip((uint)blue, 0, (uint)blue, isBlueEnough, false);
    }

    public void AutoUseCrystal(int opID, int crystal, Action callback, bool isIngnore = false)
    {
        // Red and blue balances are added together. As in AutoUseBlueCrystal, the result is fixed
        // when the dialog opens.
        bool isEnough = (long)(MyPlayerInfo.Instance().MyAssetProperty.blue_crystal + MyPlayerInfo.Instance().MyAssetProperty.red_crystal) >= crystal;
        if (isIngnore)
            Helper.ShowOpMsgWithOkAndCancelIgnore(opID, delegate
            {
                if (isEnough)
                {
                    callback();
                }
                else
                {
                    this.gotoCharge();
                }
            }, null, opID.ToString(), null);
        else
            Helper.ShowOpMsgWithOkAndCancel(opID, delegate
            {
                if (isEnough)
                {
                    callback();
                }
                else
                {
                    this.gotoCharge();
                }
            }, null, null);
        // The tip spends red first and shows the rest as blue.
        this.ChargeCostTipByTotalCrystal((uint)crystal, false);
    }

    public void gotoCharge()
    {
        // The pay UI is attached to the box's second action, and the box is set to recharge state.
        Helper.ShowOpMsgWithOkAndCancel(1000001, null, new Action(this.OnGotoCharge), null);
        ComponentSingleton<MSGBoxUI>.Ins.SetRechargeState();
    }


    // Token: 0x06004F1C RID: 20252 RVA: 0x00326344 File Offset: 0x00324744
    private void ChargeCostTipByConfig(uint totalCost)
    {
        // Without a config from autoBuyOne there is no store type to split by, so no tip is shown.
        if (this.imc == null)
        {
            return;
        }
        uint redCost = 0u;
        uint blueCost = 0u;
        bool enough = true;
        // Mirrors AutoBuyFlow. Below the required VIP level, everything is blue. Otherwise red
        // goes first and the rest is blue: total 100 with 30 red gives red 30, blue 70, enough if
        // blue is at least 70.
        if (this.imc.StoreType == 3)
        {
            if (this.imc.VipLev > (long)((ulong)VipManager.Instance().VipLevel))
            {
                redCost = 0u;
                blueCost = totalCost;
                enough = (MyPlayerInfo.Instance().MyAssetProperty.blue_crystal >= blueCost);
            }
            else if (MyPlayerInfo.Instance().MyAssetProperty.red_crystal >= this.costCrystal)
            {
                redCost = this.costCrystal;
                blueCost = 0u;
                enough = true;
            }
            else
            {
                redCost = MyPlayerInfo.Instance().MyAssetProperty.red_crystal;
                blueCost = totalCost - redCost;
                enough = (MyPlayerInfo.Instance().MyAssetProperty.blue_crystal >= blueCost);
            }
        }
        else
        {
            // All other store types are shown as blue only.
            redCost = 0u;
            blueCost = totalCost;
            enough = (MyPlayerInfo.Instance().MyAssetProperty.blue_crystal >= blueCost);
        }
        this.CostTip(totalCost, redCost, blueCost, enough, false);
    }

    // Token: 0x06004F1D RID: 20253 RVA: 0x003264A3 File Offset: 0x003248A3
    /// <summary>
    /// enough: 是否足够支付
    /// </summary>
    public void CostTip(uint totalCost, uint redCost, uint blueCost, bool enough, bool bHintBox = false)
    {
        // The text goes only into the chosen dialog, and only while that dialog is showing;
        // otherwise nothing happens.
        string costFaceStr = GUIHelper.ParseCrystalFaceStr(totalCost, redCost, blueCost);
        if (bHintBox)
        {
            if (ComponentSingleton<HintBoxExUI>.Ins.IsShow)
            {
                ComponentSingleton<HintBoxExUI>.Ins.SetCostText(costFaceStr, enough);
            }
        }
        else
        {
            if (ComponentSingleton<MSGBoxUI>.Ins.IsShow)
            {
                ComponentSingleton<MSGBoxUI>.Ins.SetCostText(costFaceStr, enough);
            }
        }
    }

    // Token: 0x06004F1E RID: 20254 RVA: 0x003264DC File Offset: 0x003248DC
    public void ChargeCostTipByTotalCrystal(uint totalCost, bool bHintBox = false)
    {
        // When red alone covers the cost, the tip is always marked enough.
        if (MyPlayerInfo.Instance().MyAssetProperty.red_crystal >= totalCost)
        {
            this.CostTip(totalCost, totalCost, 0u, true, bHintBox);
        }
        else
        {
            // Enough means total crystal covers the cost. Red is used first and the rest is shown
            // as blue.
            bool enough = MyPlayerInfo.Instance().MyAssetProperty.totalCrystal >= totalCost;
            this.CostTip(totalCost, MyPlayerInfo.Instance().MyAssetProperty.red_crystal, totalCost - MyPlayerInfo.Instance().MyAssetProperty.red_crystal, enough, bHintBox);
        }
    }

    // Token: 0x06004F1F RID: 20255 RVA: 0x00326568 File Offset: 0x00324968
    public void ChargeCostTipByTotalCrystal(uint totalCost, int iType, bool bHintBox = false)
    {
        // iType 1 shows all red and iType 2 all blue, both marked enough without checking
        // balances. Any other value besides 0 shows nothing.
        if (iType == 0)
        {
            this.ChargeCostTipByTotalCrystal(totalCost, bHintBox);
        }
        else if (iType == 1)
        {
            this.CostTip(totalCost, totalCost, 0u, true, bHintBox);
        }
        else if (iType == 2)
        {
            this.CostTip(totalCost, 0u, totalCost, true, bHintBox);
        }
    }

    // Token: 0x06004F20 RID: 20256 RVA: 0x003265A6 File Offset: 0x003249A6
    /// <summary>
    /// 返回数组，[0]为红钻所需，[1]为蓝钻所需，是否够由外部判断
    /// </summary>
    public uint[] RedBlueCostUseGeneralCrystal(uint totalCost)
    {
        uint[] array = new uint[2];
        // Red is used first. With total 100 and red 40, the result is [40, 60].
        if (MyPlayerInfo.Instance().MyAssetProperty.red_crystal >= totalCost)
        {
            array[0] = totalCost;
            array[1] = 0u;
        }
        else
        {
            array[0] = MyPlayerInfo.Instance().MyAssetProperty.red_crystal;
            array[1] = totalCost - array[0];
        }
        return array;
    }

    // Token: 0x06004F21 RID: 20257 RVA: 0x003265E3 File Offset: 0x003249E3
    public void OnGotoCharge()
    {
        GamePayManager.Instance().ShowPayUI();
    }

    // Token: 0x06004F22 RID: 20258 RVA: 0x003265F0 File Offset: 0x003249F0
    public void UpgradeVipHint(Action okCallback, Action cancelCallback)
    {
        string message = GUIHelper.ParseStringTable(1050087, new object[0]);
        ComponentSingleton<HintBoxExUI>.Ins.ShowHintBoxEx(message, GUIHelper.ParseStringTable(1050088, new object[0]), okCallback, GUIHelper.ParseStringTable(1050089, new object[0]), cancelCallback);
    }

    // Token: 0x06004F23 RID: 20259 RVA: 0x00326645 File Offset: 0x00324A45
    public void OnImproveVip()
    {
        GamePayManager.Instance().ShowPayUI();
    }

    /// <summary>
    /// Created eagerly. The constructor is private, so Instance() returns the only instance.
    /// </summary>
    private static AutoBuyManager m_instance = new AutoBuyManager();

    /// <summary>
    /// The listing chosen by the last autoBuyOne call; AutoBuyFlow may replace it with a
    /// blue-crystal listing.
    /// </summary>
    private ItemMallConfig imc;

    private int itemID;

    /// <summary>
    /// The cost computed by the last autoBuyOne call, sent as totalCost in every buy request.
    /// </summary>
    private uint costCrystal;

    /// <summary>
    /// Pack count kept as a float; after rounding up it always holds a whole number.
    /// </summary>
    private float buyNum;

    private bool m_buyTwo = false;

    public static AutoBuyManager Instance()
    {
        return AutoBuyManager.m_instance;
    }

    // Token: 0x06004F24 RID: 20260 RVA: 0x00326651 File Offset: 0x00324A51
    private ItemMallConfig getItemMallConfig(int itemID0)
    {
        return ItemMallConfigManager.Instance().GetItemMallConfigByBuyType(itemID0);
    }

    // Token: 0x06004F25 RID: 20261 RVA: 0x0032665E File Offset: 0x00324A5E
    private void notInItemMallRes()
    {
        Helper.ShowMsgBoxDirectly("Item Not in Mall Config", null);
    }

    /// <summary>
    /// Set whenever a buy request is sent. Cleared only when boughtGoods fires the callback.
    /// </summary>
    private bool m_isWaitingGoods = false;

    /// <summary>
    /// Number of further arrivals boughtGoods must absorb before it fires the callback.
    /// </summary>
    private int m_waitingCount = 0;
    private Action callback;

    private Action m_callBack
    {
        get { return callback; }
        set { callback = value; }
    }
}

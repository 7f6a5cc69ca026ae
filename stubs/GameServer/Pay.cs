// The pay area of the server stand-in: the recharge packs it offers, their orders and the credit of
// a paid one (VIP total and level, month card, recharge points), the recharge point activity and
// its exchanges, and the GF365 event token each player keeps.
using System;
using System.Collections.Generic;

public partial class GameServer
{
    /// <summary>What a player has of the pay area.</summary>
    public class PayAccount
    {
        public uint TotalRecharge;
        public uint MonthCardEnd;
        public RechargePointPlayerInfo Points = new RechargePointPlayerInfo();
        /// <summary>The GF365 event token kept, or null while none was saved.</summary>
        public string EvtToken;
    }

    readonly Dictionary<string, PayAccount> m_PayAccounts = new Dictionary<string, PayAccount>();
    /// <summary>The orders made and not yet paid: order id to card id.</summary>
    readonly Dictionary<string, uint> m_Orders = new Dictionary<string, uint>();
    readonly List<RechargeListItem> m_Packs = new List<RechargeListItem>();
    readonly RechargePointActivityInfo m_PointActivity = new RechargePointActivityInfo();

    /// <summary>The pay state of a player (made on first use); lock it while using it.</summary>
    public PayAccount PayOf(string player) { return StateOf(m_PayAccounts, player, () => new PayAccount()); }

    static uint Now() { return (uint)DateTimeOffset.UtcNow.ToUnixTimeSeconds(); }

    static string ProductOf(uint cardID) { return "pack." + cardID; }

    /// <summary>The packs on offer (card 1 is the month card; 3 gives extra crystals of item 1), and
    /// the recharge point activity: the points a recharge of each range gives and the items to exchange.</summary>
    void OfferPacks()
    {
        uint[,] packs = { { 1, 1, 5, 300, 0 }, { 2, 0, 1, 10, 0 }, { 3, 0, 10, 100, 15 } };
        for (int i = 0; i < packs.GetLength(0); i++)
            m_Packs.Add(new RechargeListItem { cardID = packs[i, 0], cardType = packs[i, 1], needMoney = packs[i, 2], unitType = "USD",
                getCrystal = packs[i, 3], getExtCrystal = packs[i, 4], extCrystalType = packs[i, 4] > 0 ? 1u : 0u });
        m_PointActivity.isActivityOpen = true;
        m_PointActivity.activityID = 1;
        m_PointActivity.activityTagName = "Recharge points";
        m_PointActivity.activityStartTime = Now() - 3600;
        m_PointActivity.activityEndTime = Now() + 7 * 86400;
        m_PointActivity.intervalList[0] = new RechargePointInterval { minRechargeNum = 1, maxRechargeNum = 9, getPointNum = 10, maxRewardNum = 100 };
        m_PointActivity.intervalList[1] = new RechargePointInterval { minRechargeNum = 10, maxRechargeNum = 100, getPointNum = 50, maxRewardNum = 500 };
        m_PointActivity.exchangeList[0] = new RechargePointItemExchange { itemID = 1, itemNum = 20, needPoint = 30, maxExchangeNum = 2 };
        m_PointActivity.exchangeList[1] = new RechargePointItemExchange { itemID = 2, itemNum = 1000, needPoint = 100, maxExchangeNum = 1 };
    }

    GCMobileVipInfo VipInfo(PayAccount account)
    {
        GCMobileVipInfo info = new GCMobileVipInfo();
        info.vipData.totalRecharge = account.TotalRecharge;
        info.vipData.vipLevel = VipLevel(account.TotalRecharge);
        return info;
    }

    /// <summary>The VIP level of Config/vipplus that a recharge total reaches.</summary>
    static byte VipLevel(uint totalRecharge)
    {
        byte level = 0;
        while (level < 12 && totalRecharge >= VipPlusConfigManager.Instance().GetIntData(VipPlusConfig.Type.Experience, level + 1))
            level++;
        return level;
    }

    static GCGetRechargeSysInfoRst SysInfo(PayAccount account)
    {
        GCGetRechargeSysInfoRst info = new GCGetRechargeSysInfoRst();
        info.rechargeInfo.monthCardEndTime = account.MonthCardEnd;
        info.rechargeInfo.lastRechargeBillno = string.Empty;
        return info;
    }

    /// <summary>Credits a paid pack: the recharge total, the crystals, a month card's 30 days and
    /// the recharge points of the range the price falls in.</summary>
    IEnumerable<MsgBase> Credit(PayAccount account, string orderID, RechargeListItem pack)
    {
        account.TotalRecharge += pack.needMoney;
        if (pack.cardType == 1)
            account.MonthCardEnd = Math.Max(account.MonthCardEnd, Now()) + 30 * 86400;
        foreach (RechargePointInterval range in m_PointActivity.intervalList)
            if (range.getPointNum > 0 && pack.needMoney >= range.minRechargeNum && pack.needMoney <= range.maxRechargeNum)
                account.Points.point += range.getPointNum;
        return new MsgBase[] {
            new GCRefreshBalanceRst { productCode = ProductOf(pack.cardID), orderID = orderID },
            new GCRechargeSuccessInfoNoti { productID = ProductOf(pack.cardID), getCrystal = pack.getCrystal + pack.getExtCrystal, costMoney = pack.needMoney },
            VipInfo(account), SysInfo(account) };
    }

    IEnumerable<MsgBase> AnswerPay(ushort cmd, byte[] msg, ushort msgLen)
    {
        PayAccount account = PayOf(Player);
        lock (m_PayAccounts)
        {
            if (m_Packs.Count == 0)
                OfferPacks();
            switch (cmd)
            {
                case CGGetRechargeListReq.wCmd:
                    GCGetRechargeListRst list = new GCGetRechargeListRst { rate = 1, validEleNum = (uint)m_Packs.Count };
                    GCRechargeProductInfoRst products = new GCRechargeProductInfoRst();
                    for (int i = 0; i < list.rechargeList.Length; i++)
                    {
                        list.rechargeList[i] = i < m_Packs.Count ? m_Packs[i] : new RechargeListItem { unitType = string.Empty };
                        products.productInfoList[i] = new RechargeProductInfo { cardID = list.rechargeList[i].cardID, productID = i < m_Packs.Count ? ProductOf(m_Packs[i].cardID) : string.Empty };
                    }
                    return new MsgBase[] { list, products };
                case CGGetRechargeSysInfoReq.wCmd:
                    return new MsgBase[] { SysInfo(account), VipInfo(account) };
                case CGRechargeOrderReq.wCmd:
                    CGRechargeOrderReq order = new CGRechargeOrderReq();
                    order.FromByteArray(msg, 0, msgLen);
                    RechargeListItem pack = m_Packs.Find(p => ProductOf(p.cardID) == order.productID);
                    GCRechargeOrderRst orderRst = new GCRechargeOrderRst { errorCode = 1, orderID = string.Empty, notifyUri = string.Empty, productID = order.productID, orderSign = string.Empty };
                    if (pack != null)
                    {
                        orderRst.errorCode = 0;
                        orderRst.orderID = "order-" + (m_Orders.Count + 1);
                        orderRst.price = pack.needMoney;
                        m_Orders[orderRst.orderID] = pack.cardID;
                    }
                    return new MsgBase[] { orderRst };
                case CGRefreshBalanceReq.wCmd:
                    // A paid order of the pack it was made for is credited once.
                    CGRefreshBalanceReq paid = new CGRefreshBalanceReq();
                    paid.FromByteArray(msg, 0, msgLen);
                    uint cardID;
                    if (!m_Orders.TryGetValue(paid.orderID, out cardID) || cardID != paid.cardID || paid.signData.Length == 0)
                        return new MsgBase[] { new GCRefreshBalanceRst { errorCode = 1, productCode = string.Empty, orderID = paid.orderID } };
                    m_Orders[paid.orderID] = 0;
                    return Credit(account, paid.orderID, m_Packs.Find(p => p.cardID == cardID));
                case CGGetRechargePointExchangeInfoReq.wCmd:
                    return new MsgBase[] { new GCGetRechargePointExchangeInfoRst { activityInfo = m_PointActivity, playerInfo = account.Points } };
                case CGRechargePointExchangeItemReq.wCmd:
                    CGRechargePointExchangeItemReq exchange = new CGRechargePointExchangeItemReq();
                    exchange.FromByteArray(msg, 0, msgLen);
                    return new MsgBase[] { new GCRechargePointExchangeItemRst { errorCode = (int)Exchange(account, exchange), playerInfo = account.Points } };
                case CGHG365QueryEvtTokenReq.wCmd:
                    return new MsgBase[] { new GCHG365QueryEvtTokenRst {
                        errorCode = (int)(account.EvtToken == null ? EHG365EvtTokenErrorCode.EHG365EvtTokenErrorCode_Success_NoExist : EHG365EvtTokenErrorCode.EHG365EvtTokenErrorCode_Success_CurRole),
                        evtToken = account.EvtToken ?? string.Empty, evtEndTime = m_PointActivity.activityEndTime } };
                case CGHG365SaveEvtTokenReq.wCmd:
                    CGHG365SaveEvtTokenReq save = new CGHG365SaveEvtTokenReq();
                    save.FromByteArray(msg, 0, msgLen);
                    account.EvtToken = save.evtToken;
                    return new MsgBase[] { new GCHG365SaveEvtTokenRst { errorCode = (int)EHG365EvtTokenErrorCode.EHG365EvtTokenErrorCode_Success_CurRole } };
                default:
                    return null;
            }
        }
    }

    /// <summary>An exchange of the list's item at the index: the request must name its item and
    /// points, the player must have the points and exchanges of it left.</summary>
    ERechargePointExchangeOptRst Exchange(PayAccount account, CGRechargePointExchangeItemReq req)
    {
        if (req.index >= m_PointActivity.exchangeList.Length)
            return ERechargePointExchangeOptRst.ERechargePointExchangeOptRst_FAILED;
        RechargePointItemExchange item = m_PointActivity.exchangeList[req.index];
        if (item.itemID == 0 || item.itemID != req.itemID || item.needPoint != req.usePoint)
            return ERechargePointExchangeOptRst.ERechargePointExchangeOptRst_FAILED;
        if (account.Points.point < item.needPoint)
            return ERechargePointExchangeOptRst.ERechargePointExchangeOptRst_POINT_NOT_ENOUGH;
        if (account.Points.exchangeInfo[req.index] >= item.maxExchangeNum)
            return ERechargePointExchangeOptRst.ERechargePointExchangeOptRst_TIMES_NOT_ENOUGH;
        account.Points.point -= item.needPoint;
        account.Points.exchangeInfo[req.index]++;
        return ERechargePointExchangeOptRst.ERechargePointExchangeOptRst_SUCCESS;
    }
}

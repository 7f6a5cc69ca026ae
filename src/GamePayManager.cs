using System.Collections.Generic;

/// <summary>
/// The recharge offers and the player's purchases.
/// </summary>
public class GamePayManager : TSingleton<GamePayManager>
{
	/// <summary>The operation message of a purchase that was not paid.</summary>
	public const int PAY_NOT_MADE = 1050601;
	/// <summary>The operation message of a credited recharge: the crystals got.</summary>
	public const int PAY_CREDITED = 1050602;

	/// <summary>The recharge packs the server offers, by card id.</summary>
	public Dictionary<uint, RechargeListItem> m_RechargeList = new Dictionary<uint, RechargeListItem>();

	/// <summary>The store's product of each card id, as the server names them.</summary>
	private Dictionary<uint, string> m_ProductIDs = new Dictionary<uint, string>();

	/// <summary>The card id of the order under way.</summary>
	private uint m_OrderCardID;

	/// <summary>The month card's end (server time, seconds), and whether it still runs.</summary>
	public uint monthCardEndTime;
	public bool haveMonthCard;

	/// <summary>The recharge point activity and the player's points in it, as the server last sent them.</summary>
	public RechargePointActivityInfo m_RechargePointActivity;
	public RechargePointPlayerInfo m_RechargePointPlayer;

	/// <summary>Asks for the recharge packs and opens the pay screen.</summary>
	public void ShowPayUI()
	{
		NetworkProxy.SendMsg(new CGGetRechargeListReq(), false);
		ComponentSingleton<GamePayUI>.Ins.Show();
	}

	/// <summary>Asks for the player's recharge state (the month card) and VIP data.</summary>
	public void GetRechargeSysInfo()
	{
		NetworkProxy.SendMsg(new CGGetRechargeSysInfoReq(), false);
	}

	/// <summary>Buys the pack of the card id: asks the server for an order of its product.</summary>
	public void GetPayPackage(uint cardID)
	{
		string productID;
		if (!m_ProductIDs.TryGetValue(cardID, out productID))
			return;
		m_OrderCardID = cardID;
		CGRechargeOrderReq req = new CGRechargeOrderReq();
		req.productID = productID;
		NetworkProxy.SendMsg(req, true);
	}

	public void SetRechargeList(GCGetRechargeListRst msg)
	{
		m_RechargeList.Clear();
		for (int i = 0; i < msg.validEleNum && i < msg.rechargeList.Length; i++)
			m_RechargeList[msg.rechargeList[i].cardID] = msg.rechargeList[i];
		GlobalEvent.Instance().RechargeListUpdate();
	}

	public void SetProductInfo(RechargeProductInfo[] products)
	{
		foreach (RechargeProductInfo p in products)
			if (!string.IsNullOrEmpty(p.productID))
				m_ProductIDs[p.cardID] = p.productID;
	}

	public void SetRechargeSysInfo(RechargeSys info)
	{
		monthCardEndTime = info.monthCardEndTime;
		haveMonthCard = Helper.EndTimeToTimeSpanSeconds(monthCardEndTime) > 0;
		GlobalEvent.Instance().RechargeSysInfoRst();
	}

	/// <summary>The server's order: it goes to the store's billing; an unpaid purchase is told to
	/// the user, a paid one is handed to the server to credit.</summary>
	public void OnRechargeOrder(GCRechargeOrderRst order)
	{
		if (order.errorCode != 0)
		{
			Helper.showOpMsgWithOK(PAY_NOT_MADE);
			return;
		}
		uint cardID = m_OrderCardID;
		Billing.Purchase(order.orderID, order.productID, order.price, delegate(bool paid, string receipt)
		{
			if (!paid)
			{
				Helper.showOpMsgWithOK(PAY_NOT_MADE);
				return;
			}
			RechargeListItem item;
			m_RechargeList.TryGetValue(cardID, out item);
			CGRefreshBalanceReq req = new CGRefreshBalanceReq();
			req.orderID = order.orderID;
			req.cardID = cardID;
			req.cardType = item != null ? item.cardType : 0;
			req.paymentType = item != null ? item.unitType : string.Empty;
			req.nonce = string.Empty;
			req.paymentSeq = string.Empty;
			req.signData = receipt;
			req.signature = string.Empty;
			NetworkProxy.SendMsg(req, true);
		});
	}

	/// <summary>Asks for the recharge point activity and the player's points.</summary>
	public void GetRechargePointExchangeInfo()
	{
		NetworkProxy.SendMsg(new CGGetRechargePointExchangeInfoReq(), false);
	}

	/// <summary>Exchanges points for the item at that place of the activity's exchange list.</summary>
	public void RechargePointExchangeItem(byte index)
	{
		RechargePointItemExchange exchange = m_RechargePointActivity.exchangeList[index];
		CGRechargePointExchangeItemReq req = new CGRechargePointExchangeItemReq();
		req.index = index;
		req.usePoint = exchange.needPoint;
		req.itemID = exchange.itemID;
		NetworkProxy.SendMsg(req, true);
	}

	/// <summary>The exchange's answer: the points left, or the reason it was refused.</summary>
	public void OnRechargePointExchangeItem(GCRechargePointExchangeItemRst msg)
	{
		if (msg.errorCode == (int)ERechargePointExchangeOptRst.ERechargePointExchangeOptRst_SUCCESS)
			m_RechargePointPlayer = msg.playerInfo;
		else
			Helper.showOpMsgWithOK(msg.errorCode);
	}
}

using System;
using System.Collections.Generic;

/// <summary>
/// The union's manor fights: the fight overview (UnionManorFightUI), entering a fight and its
/// waiting room (UnionManorWaitingUI), and the fights' results.
/// </summary>
public partial class GUIGlobalEventHandler
{
	/// <summary>The manor fights are laid out in groups of this many, one group a button of the overview.</summary>
	private const int MANOR_FIGHTS_PER_GROUP = 6;
	/// <summary>The members a union sends into one manor fight.</summary>
	private const int MANOR_FIGHT_MEMBERS = 5;

	/// <summary>The manors of the server's list being received (it comes in pages).</summary>
	private readonly List<MobileUnionSingleManorInfo> m_ManorPages = new List<MobileUnionSingleManorInfo>();
	/// <summary>The fight whose waiting room is shown, and its players as last shown.</summary>
	private byte m_WaitingFightId;
	private PlayerInfo[][] m_WaitingPlayers;
	/// <summary>The manors are asked for the union window's manor map, not the fight overview.</summary>
	private bool m_ManorMap;

	/// <summary>Asks for the player's union and the manors' fights; the answer opens the fight overview.</summary>
	public void RequestManorFightMenu()
	{
		NetworkProxy.SendMsg(new CGMobileSelfUnionInfoReq(), false, false);
		NetworkProxy.SendMsg(new CGMobileUnionGetManorInfoReq(), true, false);
	}

	/// <summary>One page of the manors; the last page opens (or refreshes) the fight overview with
	/// the player's union against the union it fights.</summary>
	public void OnManorInfoRst(GCMobileUnionGetManorInfoRst msg)
	{
		for (int i = 0; i < msg.realCount && i < msg.manors.Length; i++)
			m_ManorPages.Add(msg.manors[i]);
		if (!msg.isEnd)
			return;
		UnionManager um = UnionManager.Instance();
		um.Manors.Clear();
		um.Manors.AddRange(m_ManorPages);
		m_ManorPages.Clear();
		if (m_ManorMap)
		{
			m_ManorMap = false;
			foreach (MobileUnionSingleManorInfo m in um.Manors)
				GUIGlobalEvent.Instance().RefreshUnionManorInfo(m.manorId, m.manorId.ToString(), (EMobileUnionManorState)m.manorState, false,
					um.SelfUnion.unionID != 0 && (m.firstUnionID == um.SelfUnion.unionID || m.secondUnionID == um.SelfUnion.unionID), m.occupyUnionName, new UIItem[0], (int)m.currentBidUnionCount);
			return;
		}

		uint self = um.SelfUnion.unionID;
		uint opp = 0;
		int myScore = 0, oppScore = 0;
		List<UnionManorFightDetail> details = new List<UnionManorFightDetail>();
		foreach (MobileUnionSingleManorInfo m in um.Manors)
		{
			bool first = m.firstUnionID == self, second = m.secondUnionID == self;
			if (first || second)
			{
				if (opp == 0)
					opp = first ? m.secondUnionID : m.firstUnionID;
				myScore += (int)(first ? m.firstUnionTotalScore : m.secondUnionTotalScore);
				oppScore += (int)(first ? m.secondUnionTotalScore : m.firstUnionTotalScore);
			}
			details.Add(ToFightDetail(m, self));
		}

		UnionManorFightUI ui = ComponentSingleton<UnionManorFightUI>.Ins;
		ui.Show();
		ui.RefreshUnionSituation(um.SelfUnion.unionName, myScore, um.GetUnionName(opp), oppScore);
		ui.InitUnionManorFightInfos(details.ToArray());
		GUIGlobalEvent.Instance().SelectUnionGroupID(1);
	}

	/// <summary>Asks for the manors for the union window's map: the answer shows each manor there.</summary>
	public void RequestManorMap()
	{
		m_ManorMap = true;
		NetworkProxy.SendMsg(new CGMobileUnionGetManorInfoReq(), true, false);
	}

	/// <summary>Asks for the bids on a manor, the highest first.</summary>
	public void RequestManorBids(uint manorID)
	{
		CGMobileUnionGetBidListReq req = new CGMobileUnionGetBidListReq();
		req.manorId = manorID;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>A page of the bids on a manor, ranked from the page's place on.</summary>
	public void OnManorBidListRst(GCMobileUnionGetBidListRst msg)
	{
		BidRankData[] datas = new BidRankData[Math.Min(msg.realCount, msg.bids.Length)];
		for (int i = 0; i < datas.Length; i++)
			datas[i] = new BidRankData { rank = (int)msg.pageIndex * msg.bids.Length + i + 1, unionName = msg.bids[i].unionName, bidMoney = (int)msg.bids[i].bidUnionMoney };
		GUIGlobalEvent.Instance().RefreshUnionManorBidRank((int)msg.manorId, datas);
	}

	/// <summary>Bids that much of the union's money on the manor.</summary>
	public void BidManor(uint manorID, uint money)
	{
		CGMobileUnionBidReq req = new CGMobileUnionBidReq();
		req.manorId = manorID;
		req.bidUnionMoney = money;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>The bid is placed: the bid box closes, the union, the map and the manor's bids are
	/// asked for again; else why it was refused.</summary>
	public void OnManorBidRst(GCMobileUnionBidRst msg)
	{
		if (msg.rst != (int)EMobileUnionRst.EMobileUnionBidOk)
		{
			Helper.showOpMsgWithOK(msg.rst);
			return;
		}
		GUIGlobalEvent.Instance().CloseUnionBidBox();
		RequestUnionInfo();
		RequestManorMap();
		RequestManorBids(msg.manorId);
	}

	/// <summary>A manor as a row of the fight overview: its place in the groups from its id, and its
	/// state for the player's union (self): a fight it takes part in can be entered before it
	/// starts; after the fight the holder has won it.</summary>
	public static UnionManorFightDetail ToFightDetail(MobileUnionSingleManorInfo m, uint self)
	{
		bool joins = self != 0 && (m.firstUnionID == self || m.secondUnionID == self);
		UnionManorFightDetail d = new UnionManorFightDetail();
		d.ID = (m.manorId - 1) % MANOR_FIGHTS_PER_GROUP + 1;
		d.GroupID = (m.manorId - 1) / MANOR_FIGHTS_PER_GROUP + 1;
		d.joinNum = MANOR_FIGHT_MEMBERS;
		d.fihgtScore = (int)(m.secondUnionID == self && self != 0 ? m.secondUnionTotalScore : m.firstUnionTotalScore);
		d.winUnionName = m.occupyUnionName;
		d.siteExplain = m.firstUnionName + " - " + m.secondUnionName;
		switch ((EMobileUnionManorState)m.manorState)
		{
			case EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE:
				d.state = joins ? E_Union_Manor_FightState.Enter : E_Union_Manor_FightState.WAITING;
				d.beginLeftTime = m.fightStateCountdownTime;
				break;
			case EMobileUnionManorState.MUMS_FIGHT_STAE:
				d.state = E_Union_Manor_FightState.FIGHTING;
				break;
			default:
				if (m.occupyUnionID == 0)
					d.state = E_Union_Manor_FightState.WAITING;
				else
					d.state = m.occupyUnionID == self ? E_Union_Manor_FightState.WIN : E_Union_Manor_FightState.FAIL;
				break;
		}
		return d;
	}

	/// <summary>The fight overview's click on a fight that can be entered: joins the fight.</summary>
	public void RequestEnterManorFight(int fightID)
	{
		CGMobileUnionFightReq req = new CGMobileUnionFightReq();
		req.fightId = (byte)fightID;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>The players of a fight joined: the first news of the fight opens its waiting room,
	/// the player's union on the left; later news changes the slots that changed. The overview's
	/// row counts the player's side.</summary>
	public void OnManorFightJoinedInfo(GCMobileUnionFightJoinedInfo msg)
	{
		uint self = UnionManager.Instance().SelfUnion.unionID;
		int mine = msg.joinedInfo[1].unionId == self ? 1 : 0;
		MobileUnionFightJoinedInfo left = msg.joinedInfo[mine], right = msg.joinedInfo[1 - mine];
		PlayerInfo[][] players = { ToPlayers(left), ToPlayers(right) };
		int[] counts = { CountPlayers(players[0]), CountPlayers(players[1]) };

		UnionManorWaitingUI ui = ComponentSingleton<UnionManorWaitingUI>.Ins;
		if (!ui.IsShow || m_WaitingFightId != msg.fightId || m_WaitingPlayers == null)
		{
			ui.Show();
			m_WaitingFightId = msg.fightId;
			GUIGlobalEvent.Instance().InitJoinManorFightUnions(UnionManager.Instance().GetUnionName(left.unionId), UnionManager.Instance().GetUnionName(right.unionId), players[0], players[1], msg.fightStartCountdown);
		}
		else
		{
			for (int side = 0; side < 2; side++)
				for (int i = 0; i < players[side].Length; i++)
					if (players[side][i].ID != m_WaitingPlayers[side][i].ID)
						GUIGlobalEvent.Instance().RefreshManorWaitingFightPlayer(side == 0, i, players[side][i]);
			GUIGlobalEvent.Instance().RefreshUnionManorPlayerCount(counts[0], counts[1]);
		}
		m_WaitingPlayers = players;

		foreach (MobileUnionSingleManorInfo m in UnionManager.Instance().Manors)
		{
			if (m.manorId != msg.fightId)
				continue;
			UnionManorFightDetail d = ToFightDetail(m, self);
			d.alreadyJoinNum = counts[0];
			GUIGlobalEvent.Instance().RefreshUnionManorFightDetail(d);
		}
	}

	private static PlayerInfo[] ToPlayers(MobileUnionFightJoinedInfo side)
	{
		PlayerInfo[] players = new PlayerInfo[side.partiList.Length];
		for (int i = 0; i < players.Length; i++)
		{
			MobileUnionFightJoinedMember m = side.partiList[i];
			players[i] = new PlayerInfo { ID = (uint)m.roleUID, Name = m.roleName, JobType = m.roleJob, Level = m.roleLevel, Fighting = (int)m.roleFighting };
		}
		return players;
	}

	private static int CountPlayers(PlayerInfo[] players)
	{
		int count = 0;
		foreach (PlayerInfo p in players)
			if (p.ID != 0)
				count++;
		return count;
	}

	/// <summary>The waiting room's countdown ran out: the fight starts, the room closes and the
	/// overview is asked for again.</summary>
	public void ManorWaitingTimeUp()
	{
		ComponentSingleton<UnionManorWaitingUI>.Ins.Hide(true);
		m_WaitingPlayers = null;
		RequestManorFightMenu();
	}

	/// <summary>A fight ended: the overview shows whether the player's union won, its score first.</summary>
	public void OnManorFightEnd(GCMobileUnionFightEndNtf msg)
	{
		uint self = UnionManager.Instance().SelfUnion.unionID;
		int mine = msg.scones[1].unionID == self ? 1 : 0;
		MobileUnionFightScoreInfo my = msg.scones[mine], opp = msg.scones[1 - mine];
		GUIGlobalEvent.Instance().RefershFightResultData(msg.winUnionId == self, my.unionName, (int)my.totalScore, opp.unionName, (int)opp.totalScore);
	}

	/// <summary>The fight overview closes: its waiting room goes with it.</summary>
	public void QuitUnionManorFightingUI()
	{
		ComponentSingleton<UnionManorWaitingUI>.Ins.Hide(true);
		m_WaitingPlayers = null;
	}

	// The union window (UnionUI): the player's union and its members, finding, creating and
	// joining a union, applications, settings, donations, the union shop, bosses and blessings.

	/// <summary>The place of the join list's page in the list of unions.</summary>
	private uint m_UnionListStart;

	/// <summary>Asks for the player's union; the answer (and its member list) fills the window.</summary>
	public void RequestUnionInfo()
	{
		NetworkProxy.SendMsg(new CGMobileSelfUnionInfoReq(), false, false);
	}

	/// <summary>The player's union: whether he has one, the union, his place in it, his
	/// contribution and donations.</summary>
	public void OnSelfUnionInfo(GCMobileSelfUnionInfoRst msg)
	{
		UnionManager um = UnionManager.Instance();
		bool has = msg.selfUnionQryRst == (int)EMobileUnionRst.EMobileUnionQrySucceed;
		MobileUnionMemberSimpleInfo me = msg.selfMemberInfo.simpleInfo;
		um.MyJob = msg.selfUnionInfo.ownerRoleUID == me.roleUID ? UnionMemberData.Union_Job.CHAIRMAN
			: (me.infoFlag & (1 << (int)EUnionMemberInfoFlag.EUnionMemberIsViceOwner)) != 0 ? UnionMemberData.Union_Job.VICE : UnionMemberData.Union_Job.MEMBER;
		um.OwnerUID = msg.selfUnionInfo.ownerRoleUID;
		um.UnionMoney = (int)msg.selfUnionInfo.unionMoney;
		um.MyContribution = (int)msg.selfMemberInfo.roleContribution;
		um.MyDonateTimes = (int)msg.selfMemberInfo.donateTimeOfToday;
		um.MemberCount = (int)msg.selfUnionInfo.simpleInfo.displayMemberNum;
		GUIGlobalEvent.Instance().SetUnionType(has);
		if (!has)
			return;
		GUIGlobalEvent.Instance().RefreshMyUnionInfos(ToInfoData(msg.selfUnionInfo.simpleInfo, msg.selfUnionInfo.applyCond, um.UnionMoney, string.Empty));
		GUIGlobalEvent.Instance().RefreshUnionSetting(msg.selfUnionInfo.applyCond);
		GUIGlobalEvent.Instance().RefreshUnionDonateResInfo(um.UnionMoney, um.MyDonateTimes, UnionManager.DONATE_TIMES_A_DAY, um.MyContribution);
		GUIGlobalEvent.Instance().RefreshUnionBidBox(um.UnionMoney);
	}

	/// <summary>Asks for the unions to join from that place on (a page of three).</summary>
	public void RequestUnionList(uint startIndex)
	{
		m_UnionListStart = startIndex;
		CGMobileUnionGetUnionListReq req = new CGMobileUnionGetUnionListReq();
		req.startIndex = startIndex;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>A page of the unions to join: the next page's button only while more follow.</summary>
	public void OnUnionListRst(GCMobileUnionGetUnionListRst msg)
	{
		List<UnionInfoData> list = new List<UnionInfoData>();
		for (int i = 0; i < msg.validEleNum && i < msg.unionList.Length; i++)
			list.Add(ToInfoData(msg.unionList[i], 0, 0, string.Empty));
		GUIGlobalEvent.Instance().RefreshUnionJoinDatas((int)m_UnionListStart, list.ToArray());
		GUIGlobalEvent.Instance().SetNextJoinUnionBtnActive(!msg.isListEnd);
	}

	private static UnionInfoData ToInfoData(MobileUnionSimpleInfo u, int applyCond, int money, string owner)
	{
		return new UnionInfoData { unionID = u.unionID, name = u.unionName, desc = u.unionDesc, memberCount = (int)u.displayMemberNum, applyCond = applyCond, unionMoney = money, ownerName = owner };
	}

	private static UnionMemberData ToMemberData(MobileUnionMemberSimpleInfo m, ulong ownerUID)
	{
		UnionMemberData d = new UnionMemberData { uid = m.roleUID, name = m.roleName, level = m.roleLevel, fighting = (int)m.roleFightCapacity };
		d.job = m.roleUID == ownerUID ? UnionMemberData.Union_Job.CHAIRMAN
			: (m.infoFlag & (1 << (int)EUnionMemberInfoFlag.EUnionMemberIsViceOwner)) != 0 ? UnionMemberData.Union_Job.VICE : UnionMemberData.Union_Job.MEMBER;
		return d;
	}

	/// <summary>A page of the union's members.</summary>
	public void OnUnionMemberList(GCMobileUnionMemberList msg)
	{
		if (msg.memberQryRst != (int)EMobileUnionRst.EMobileUnionQrySucceed)
			return;
		List<UnionMemberData> list = new List<UnionMemberData>();
		for (int i = 0; i < msg.validEleNum && i < msg.unionMemberList.Length; i++)
			list.Add(ToMemberData(msg.unionMemberList[i], UnionManager.Instance().OwnerUID));
		UnionManager um = UnionManager.Instance();
		GUIGlobalEvent.Instance().AddMyUnionMember(list.ToArray(), um.MyJob, um.MemberCount, UnionManager.MAX_MEMBERS);
	}

	/// <summary>Creates a union of that name.</summary>
	public void CreateUnion(string name)
	{
		CGMobileCreateUnionReq req = new CGMobileCreateUnionReq();
		req.unionCreateInfo.unionName = name;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>The union is made: the window shows it; else why it was refused.</summary>
	public void OnCreateUnionRst(GCMobileCreateUnionRst msg)
	{
		if (msg.unionCreateRst == (int)EMobileUnionRst.EMobileUnionCreateSucceed)
			RequestUnionInfo();
		else
			Helper.showOpMsgWithOK(msg.unionCreateRst);
	}

	/// <summary>Looks a union up by its id.</summary>
	public void SearchUnion(uint unionID)
	{
		CGMobileUnionSearchReq req = new CGMobileUnionSearchReq();
		req.unionID = unionID;
		NetworkProxy.SendMsg(req, true, false);
	}

	public void OnUnionSearchRst(GCMobileUnionSearchRst msg)
	{
		if (msg.unionSearchRst != (int)EMobileUnionRst.EMobileUnionSearchSucceed)
		{
			UnionManager.Instance().FoundUnion = null;
			Helper.showOpMsgWithOK(msg.unionSearchRst);
			return;
		}
		UnionManager.Instance().FoundUnion = msg.unionSearched;
		UnionInfoData data = ToInfoData(msg.unionSearched, 0, 0, msg.unionOwnerName);
		data.memberCount = (int)msg.memberNum;
		GUIGlobalEvent.Instance().RefreshUnionFindData(data);
	}

	/// <summary>Applies to join the union last found.</summary>
	public void ApplyUnion()
	{
		MobileUnionSimpleInfo found = UnionManager.Instance().FoundUnion;
		if (found == null)
			return;
		CGMobileUnionApplyReq req = new CGMobileUnionApplyReq();
		req.unionToApply = found;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>Joined at once: the window shows the union; else the answer's message (waiting
	/// for the owner's agreement, or why it was refused).</summary>
	public void OnUnionApplyRst(GCMobileUnionApplyRst msg)
	{
		if (msg.unionApplyRst == (int)EMobileUnionRst.EMobileUnionEnterSucceed)
			RequestUnionInfo();
		else
			Helper.showOpMsgWithOK(msg.unionApplyRst);
	}

	/// <summary>Asks for the applications to the player's union.</summary>
	public void RequestUnionApplyList()
	{
		NetworkProxy.SendMsg(new CGMobileUnionApplyListReq(), true, false);
	}

	public void OnUnionApplyListRst(GCMobileUnionApplyListRst msg)
	{
		List<UnionMemberData> list = new List<UnionMemberData>();
		if (msg.applyListGetRst == (int)EMobileUnionRst.EMobileUnionGetApplyListSucceed)
		{
			for (int i = 0; i < msg.validEleNum && i < msg.applyList.Length; i++)
			{
				UnionMemberData d = ToMemberData(msg.applyList[i].applyerInfo, 0);
				d.applyID = msg.applyList[i].applyRequestID;
				list.Add(d);
			}
		}
		else if (msg.applyListGetRst != (int)EMobileUnionRst.EMobileUnionGetApplyListNoProperApply)
		{
			Helper.showOpMsgWithOK(msg.applyListGetRst);
		}
		GUIGlobalEvent.Instance().AddUnionApplyMember(list.ToArray(), msg.startIndex == 0);
	}

	/// <summary>An operation of the owner on his union (approving an application, changing who
	/// may join).</summary>
	public void UnionOperate(EMobileUnionOpType type, uint applyID, int applyCond)
	{
		CGMobileUnionOpReq req = new CGMobileUnionOpReq();
		req.unionOpType = (int)type;
		req.unionID = UnionManager.Instance().SelfUnion.unionID;
		req.applyRequestID = applyID;
		req.unionApplyCond = applyCond;
		req.unionDesc = string.Empty;
		NetworkProxy.SendMsg(req, true, false);
	}

	public void OnUnionOpRst(GCMobileUnionOpRst msg)
	{
		if (msg.unionOpRst != (int)EMobileUnionRst.EMobileUnionOpSucceed)
		{
			Helper.showOpMsgWithOK(msg.unionOpRst);
			return;
		}
		switch ((EMobileUnionOpType)msg.unionOpType)
		{
			case EMobileUnionOpType.EUnionOpApproveApply:
			case EMobileUnionOpType.EUnionOpDenyApply:
				GUIGlobalEvent.Instance().RemoveUnionApplyMember(msg.tgtRoleInfo.roleUID);
				RequestUnionInfo();
				break;
			case EMobileUnionOpType.EUnionOpModifyApplyCond:
				GUIGlobalEvent.Instance().RefreshUnionSetting(msg.unionApplyCond);
				break;
		}
	}

	/// <summary>Donates at that tier, paying its crystals.</summary>
	public void UnionDonate(EUnionDonateType type)
	{
		CGMobileUnionDonateReq req = new CGMobileUnionDonateReq();
		req.unionID = UnionManager.Instance().SelfUnion.unionID;
		req.unionDonateType = (int)type;
		req.donateDiamondNum = (uint)UnionManager.Instance().GetDonateConfigs()[(int)type].Cost;
		NetworkProxy.SendMsg(req, true, false);
	}

	public void OnUnionDonateRst(GCMobileUnionDonateRst msg)
	{
		if (msg.unionOpRst == (int)EMobileUnionRst.EMobileUnionDonateSucceed)
			RequestUnionInfo();
		else
			Helper.showOpMsgWithOK(msg.unionOpRst);
	}

	/// <summary>Asks for the union shop's goods.</summary>
	public void RequestUnionShop()
	{
		CGMobileUnionShopInfoReq req = new CGMobileUnionShopInfoReq();
		req.unionID = UnionManager.Instance().SelfUnion.unionID;
		NetworkProxy.SendMsg(req, true, false);
	}

	public void OnUnionShopInfo(GCMobileUnionShopInfoRst msg)
	{
		if (msg.shopQryRst != (int)EMobileUnionRst.EMobileUnionShopQrySucceed)
		{
			Helper.showOpMsgWithOK(msg.shopQryRst);
			return;
		}
		GUIGlobalEvent.Instance().RefreshUnionShopInfo(UnionManager.Instance().MyContribution, msg.unionShopInfo.lastUpdateTime);
		MobileUnionShopItemInfo[] items = msg.unionShopInfo.unionShopItems;
		for (int i = 0; i < items.Length; i++)
		{
			if (items[i].itemTypeID == 0)
				continue;
			ItemConfig cfg = ItemConfigManager.Instance().GetItemConfigFromCSV(items[i].itemTypeID);
			GUIGlobalEvent.Instance().RefreshUnionShopItem(new UnionItem { index = i, itemID = items[i].itemTypeID, name = cfg != null ? cfg.name : items[i].itemTypeID.ToString(), count = (int)items[i].itemNum, cost = (int)items[i].needContribution });
		}
	}

	/// <summary>Buys one of the shop's goods for contribution.</summary>
	public void BuyUnionShopItem(UnionItem item)
	{
		CGMobileUnionShopBuyReq req = new CGMobileUnionShopBuyReq();
		req.unionID = UnionManager.Instance().SelfUnion.unionID;
		req.unionBuyItemInfo.itemTypeID = item.itemID;
		req.unionBuyItemInfo.itemNum = 1;
		req.unionBuyItemInfo.needContribution = (uint)item.cost;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>Bought: the contribution and the shop are asked for again.</summary>
	public void OnUnionShopBuyRst(GCMobileUnionShopBuyRst msg)
	{
		if (msg.unionBuyRst != (int)EMobileUnionRst.EMobileUnionShopBuySucceed)
		{
			Helper.showOpMsgWithOK(msg.unionBuyRst);
			return;
		}
		RequestUnionInfo();
		RequestUnionShop();
	}

	/// <summary>Asks for the union's bosses and the blessings active for the player.</summary>
	public void RequestUnionBoss()
	{
		CGMobileUnionBossInfoReq req = new CGMobileUnionBossInfoReq();
		req.selfUnionID = UnionManager.Instance().SelfUnion.unionID;
		NetworkProxy.SendMsg(req, true, false);
		NetworkProxy.SendMsg(new CGBuffInfoOfUnionInPlayerReq(), false, false);
		NetworkProxy.SendMsg(new CGMobileUnionBossFastestKillInfoReq(), false, false);
	}

	/// <summary>Opens a fight with the boss of that id, paying its cost from the union's money.</summary>
	public void RequestUnionBossFight(int bossID)
	{
		CGMobileUnionBossFightingReq req = new CGMobileUnionBossFightingReq();
		req.bossIndex = (uint)bossID;
		foreach (UnionBossUI b in UnionManager.Instance().GetBossConfigs())
			if (b.id == bossID)
				req.useUnionMoney = (uint)b.needCost;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>The boss fight is open: the union and its bosses are asked for again; else why not.</summary>
	public void OnUnionBossFightRst(GCMobileUnionBossFightingRst msg)
	{
		if (msg.bossFightingRst != (int)EMobileUnionBossRst.EUnionBossFightingReqSucceed)
		{
			Helper.showOpMsgWithOK(msg.bossFightingRst);
			return;
		}
		RequestUnionInfo();
		RequestUnionBoss();
	}

	/// <summary>The bosses: those beaten and the next one open, the rest locked; the page's head
	/// shows the kills of all bosses and the union's money.</summary>
	public void OnUnionBossInfo(GCMobileUnionBossInfoRst msg)
	{
		if (msg.bossInfoRst != (int)EMobileUnionBossRst.EUnionBossInfoReqSucceed)
		{
			Helper.showOpMsgWithOK(msg.bossInfoRst);
			return;
		}
		UnionManager um = UnionManager.Instance();
		UnionBossUI[] bosses = um.GetBossConfigs();
		int passed = (int)msg.unionBossInfo.passedBossIndex;
		for (int i = 0; i < bosses.Length; i++)
			bosses[i].m_lock = i > passed;
		GUIGlobalEvent.Instance().RefreshUnionBossMenuInfo(um.SelfUnion.unionName, Math.Min(passed, bosses.Length), bosses.Length, um.UnionMoney);
		GUIGlobalEvent.Instance().SetUnionBossList(bosses, um.MyJob, msg.unionBossInfo.leftFightTimes > 0);
		if (msg.unionBossInfo.currentBossFightingLeftTime > 0)
			GUIGlobalEvent.Instance().RefreshUnionBossFighting(bosses[msg.unionBossInfo.currentFightingBossIndex - 1], msg.unionBossInfo.currentBossFightingLeftTime);
	}

	/// <summary>The blessings active for the player: the union manager keeps them, each one's
	/// badge is shown.</summary>
	public void OnUnionBuffInPlayer(GCBuffInfoOfUnionInPlayerRes msg)
	{
		UnionManager.Instance().SetActiveBlessings(msg.buffListInfo);
		foreach (BuffInfoOfUnionInPlayer b in msg.buffListInfo)
		{
			UnionBlessingConfig cfg = b.buffID == 0 ? null : UnionManager.Instance().GetBlessingConfig(b.buffID);
			if (cfg != null)
				GUIGlobalEvent.Instance().SetUnionBuffEffect(cfg.Type, b.leftTime);
		}
	}

	/// <summary>Buys the blessing (Config/unionBlessing id) for the union with the union's money.</summary>
	public void InventUnionBlessing(ushort id)
	{
		CGInventBuffOfUnionReq req = new CGInventBuffOfUnionReq();
		req.unionID = UnionManager.Instance().SelfUnion.unionID;
		req.buffID = id;
		req.roleUID = MyPlayerInfo.Instance().ID;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>Raises the level of a blessing the union keeps, with the union's money.</summary>
	public void LevelUpUnionBlessing(ushort id)
	{
		CGLevelUpBuffOfUnionReq req = new CGLevelUpBuffOfUnionReq();
		req.unionID = UnionManager.Instance().SelfUnion.unionID;
		req.buffID = id;
		req.roleUID = MyPlayerInfo.Instance().ID;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>Makes a blessing the union keeps active for the player.</summary>
	public void ActivateUnionBlessing(ushort id)
	{
		CGActivityBuffOfUnionReq req = new CGActivityBuffOfUnionReq();
		req.unionID = UnionManager.Instance().SelfUnion.unionID;
		req.buffID = id;
		req.roleUID = MyPlayerInfo.Instance().ID;
		NetworkProxy.SendMsg(req, true, false);
	}

	/// <summary>A blessing bought, raised or made active: the union, its bosses and the blessings
	/// active for the player are asked for again; else why not.</summary>
	public void OnUnionBlessingRst(int result)
	{
		if (result != (int)EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_SUCCESS)
		{
			Helper.showOpMsgWithOK(result);
			return;
		}
		RequestUnionInfo();
		RequestUnionBoss();
	}
}

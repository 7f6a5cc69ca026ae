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
}

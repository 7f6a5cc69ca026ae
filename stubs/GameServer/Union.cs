// The server stand-in's union part: the unions (a rival union, id 1, taking applications for the
// owner's agreement, and those the players create), their members, applications, money, shop,
// bosses and blessings, and the manors they bid and fight for (18 fights, 3 groups of 6). The
// first union whose member asks for the manors has held manor 1 and takes on the rival in manor
// 2's fight, which starts FightCountdown later and lasts FightLength. The other manors take bids
// paid from union money: FightCountdown after the first bid the highest bid takes the manor's
// fight against its holder (or the next bid), starting FightCountdown later. A fight is scored
// 100 a player who joined it; the higher score wins, a tie goes to the second side.
using System;
using System.Collections.Generic;
using System.Linq;

public partial class GameServer
{
    public const uint RivalUnionID = 1;
    public TimeSpan FightCountdown = TimeSpan.FromSeconds(60);
    public TimeSpan FightLength = TimeSpan.FromSeconds(60);

    /// <summary>One manor: what the manor list shows, when its fight starts, and who joined it.</summary>
    public class Manor
    {
        public MobileUnionSingleManorInfo Info = new MobileUnionSingleManorInfo();
        public DateTime FightAt;
        public MobileUnionFightJoinedInfo[] Joined = { new MobileUnionFightJoinedInfo(), new MobileUnionFightJoinedInfo() };
        /// <summary>The accounts that have seen the end of the fight.</summary>
        public readonly HashSet<string> EndNoticed = new HashSet<string>();
        /// <summary>The bids of the running bidding, which ends at BidEnd.</summary>
        public readonly List<MobileUnionBidInfo> Bids = new List<MobileUnionBidInfo>();
        public DateTime BidEnd;
    }

    /// <summary>The manors by id, made the first time a player asks for them.</summary>
    public readonly Dictionary<byte, Manor> Manors = new Dictionary<byte, Manor>();

    /// <summary>The player's union, or a blank one (id 0) while he has none.</summary>
    MobileUnionSimpleInfo SelfUnion()
    {
        lock (Unions)
        {
            UnionState u = MyUnion();
            return u != null ? u.Info : new MobileUnionSimpleInfo { unionName = string.Empty };
        }
    }

    static string Cut(string s, int n) { return s.Length > n ? s.Substring(0, n) : s; }

    /// <summary>The message with the strings nothing set made empty, as the wire has them.</summary>
    static T Blank<T>(T o)
    {
        if (o == null || o is MsgHead) return o;
        foreach (System.Reflection.FieldInfo f in o.GetType().GetFields())
        {
            object v = f.GetValue(o);
            if (f.FieldType == typeof(string) && v == null) f.SetValue(o, string.Empty);
            else if (v is Array a) { foreach (object e in a) Blank(e); }
            else if (v != null && !f.FieldType.IsValueType && f.FieldType != typeof(string) && !f.IsLiteral) Blank(v);
        }
        return o;
    }

    void SeedManors()
    {
        if (Manors.Count > 0) return;
        for (byte id = 1; id <= 18; id++)
        {
            Manor m = new Manor();
            m.Info.manorId = id;
            m.Info.manorState = (int)EMobileUnionManorState.MUMS_BID_STATE;
            m.Info.openState = (int)EMobileUnionManorOpenState.MUMOS_HAVE_OPENED;
            Manors[id] = m;
        }
        Hold(Manors[3], RivalUnionID, "Rival Union");
        Manor fight = Manors[2];
        fight.Info.manorState = (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE;
        fight.Info.secondUnionID = fight.Joined[1].unionId = RivalUnionID;
        fight.Info.secondUnionName = "Rival Union";
        for (int i = 0; i < 2; i++)
        {
            MobileUnionFightJoinedMember r = fight.Joined[1].partiList[i];
            r.roleUID = 900 + (ulong)i;
            r.roleName = "rival" + i;
            r.roleLevel = 30;
            r.roleFighting = 5000;
        }
    }

    /// <summary>The first union whose member asks holds manor 1 and takes manor 2's fight.</summary>
    void Enlist(MobileUnionSimpleInfo self)
    {
        Manor fight = Manors[2];
        if (self.unionID == 0 || fight.Info.firstUnionID != 0) return;
        Hold(Manors[1], self.unionID, self.unionName);
        fight.Info.manorState = (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE;
        fight.Info.firstUnionID = fight.Joined[0].unionId = self.unionID;
        fight.Info.firstUnionName = self.unionName;
        fight.FightAt = DateTime.Now + FightCountdown;
    }

    /// <summary>The bidding is over: the highest bid fights the holder (or the next bid) for the
    /// manor; with no one to fight it takes the manor.</summary>
    void SettleBids(Manor m)
    {
        MobileUnionBidInfo[] bids = m.Bids.OrderByDescending(b => b.bidUnionMoney).ToArray();
        m.Bids.Clear();
        MobileUnionSingleManorInfo i = m.Info;
        i.currentBidUnionCount = 0;
        i.manorState = (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE;
        MobileUnionBidInfo opp = i.occupyUnionID != 0 && i.occupyUnionID != bids[0].unionID
            ? new MobileUnionBidInfo { unionID = i.occupyUnionID, unionName = i.occupyUnionName } : bids.Skip(1).FirstOrDefault();
        if (opp == null)
        {
            Hold(m, bids[0].unionID, bids[0].unionName);
            return;
        }
        i.manorState = (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE;
        i.firstUnionID = bids[0].unionID;
        i.firstUnionName = bids[0].unionName;
        i.secondUnionID = opp.unionID;
        i.secondUnionName = opp.unionName;
        i.firstUnionTotalScore = i.secondUnionTotalScore = 0;
        m.Joined = new[] { new MobileUnionFightJoinedInfo { unionId = i.firstUnionID }, new MobileUnionFightJoinedInfo { unionId = i.secondUnionID } };
        m.FightAt = m.BidEnd + FightCountdown;
        m.EndNoticed.Clear();
    }

    static void Hold(Manor m, uint unionID, string name)
    {
        m.Info.occupyUnionID = unionID;
        m.Info.occupyUnionName = name;
    }

    /// <summary>Moves the fights on to the present: started, then ended and won.</summary>
    void UpdateFights(DateTime now)
    {
        foreach (Manor m in Manors.Values)
        {
            MobileUnionSingleManorInfo i = m.Info;
            if (i.manorState == (int)EMobileUnionManorState.MUMS_BID_STATE && m.Bids.Count > 0 && now >= m.BidEnd)
                SettleBids(m);
            if (i.manorState == (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE)
                i.fightStateCountdownTime = (uint)Math.Max(0, Math.Ceiling((m.FightAt - now).TotalSeconds));
            if (i.manorState == (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE && now >= m.FightAt)
                i.manorState = (int)EMobileUnionManorState.MUMS_FIGHT_STAE;
            if (i.manorState != (int)EMobileUnionManorState.MUMS_FIGHT_STAE) continue;
            i.firstUnionTotalScore = (uint)(100 * m.Joined[0].partiList.Count(p => p.roleUID != 0));
            i.secondUnionTotalScore = (uint)(100 * m.Joined[1].partiList.Count(p => p.roleUID != 0));
            if (now < m.FightAt + FightLength) continue;
            i.manorState = (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE;
            bool firstWins = i.firstUnionTotalScore > i.secondUnionTotalScore;
            Hold(m, firstWins ? i.firstUnionID : i.secondUnionID, firstWins ? i.firstUnionName : i.secondUnionName);
        }
    }

    IEnumerable<MsgBase> AnswerUnion(ushort cmd, byte[] msg, ushort msgLen)
    {
        switch (cmd)
        {
            case CGMobileSelfUnionInfoReq.wCmd:
                lock (Unions) return SelfInfo();
            case CGMobileUnionGetManorInfoReq.wCmd:
                return ManorList(SelfUnion());
            case CGMobileUnionFightReq.wCmd:
                CGMobileUnionFightReq req = new CGMobileUnionFightReq();
                req.FromByteArray(msg, 0, msgLen);
                return JoinFight(req.fightId, SelfUnion());
            case CGMobileUnionBidReq.wCmd:
            case CGMobileUnionGetBidListReq.wCmd:
                lock (Unions) lock (Manors) return Bidding(cmd, msg, msgLen).Select(Blank).ToArray();
            case CGMobileCreateUnionReq.wCmd:
            case CGMobileUnionSearchReq.wCmd:
            case CGMobileUnionApplyReq.wCmd:
            case CGMobileUnionApplyListReq.wCmd:
            case CGMobileUnionOpReq.wCmd:
            case CGMobileUnionDonateReq.wCmd:
            case CGMobileUnionShopInfoReq.wCmd:
            case CGMobileUnionShopBuyReq.wCmd:
            case CGMobileUnionBossInfoReq.wCmd:
            case CGBuffInfoOfUnionInPlayerReq.wCmd:
            case CGMobileUnionGetUnionListReq.wCmd:
            case CGMobileUnionBossFightingReq.wCmd:
            case CGMobileUnionBossFastestKillInfoReq.wCmd:
            case CGInventBuffOfUnionReq.wCmd:
            case CGLevelUpBuffOfUnionReq.wCmd:
            case CGActivityBuffOfUnionReq.wCmd:
                lock (Unions) return UnionPanels(cmd, msg, msgLen).Select(Blank).ToArray();
            default:
                return null;
        }
    }

    /// <summary>The manors, four a page, then the news of the player's fights that have ended (for
    /// the fight overview the pages open).</summary>
    IEnumerable<MsgBase> ManorList(MobileUnionSimpleInfo self)
    {
        List<MsgBase> replies = new List<MsgBase>();
        lock (Manors)
        {
            SeedManors();
            Enlist(self);
            UpdateFights(DateTime.Now);
            Manor[] all = Manors.Values.OrderBy(m => m.Info.manorId).ToArray();
            for (int page = 0; page * 4 < all.Length; page++)
            {
                GCMobileUnionGetManorInfoRst rst = new GCMobileUnionGetManorInfoRst();
                Manor[] part = all.Skip(page * 4).Take(4).ToArray();
                for (int k = 0; k < part.Length; k++) rst.manors[k] = part[k].Info;
                rst.realCount = (byte)part.Length;
                rst.isEnd = (page + 1) * 4 >= all.Length;
                replies.Add(Blank(rst));
            }
            foreach (Manor m in Manors.Values)
            {
                MobileUnionSingleManorInfo i = m.Info;
                bool mine = i.firstUnionID == self.unionID || i.secondUnionID == self.unionID;
                if (!mine || m.EndNoticed.Contains(Player) || m.FightAt == default(DateTime) || i.occupyUnionID == 0 || i.manorState != (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE) continue;
                m.EndNoticed.Add(Player);
                GCMobileUnionFightEndNtf end = new GCMobileUnionFightEndNtf();
                end.manorId = end.fightId = i.manorId;
                end.winUnionId = i.occupyUnionID;
                end.scones[0] = new MobileUnionFightScoreInfo { unionID = i.firstUnionID, unionName = i.firstUnionName, totalScore = i.firstUnionTotalScore };
                end.scones[1] = new MobileUnionFightScoreInfo { unionID = i.secondUnionID, unionName = i.secondUnionName, totalScore = i.secondUnionTotalScore };
                replies.Add(Blank(end));
            }
        }
        return replies;
    }

    /// <summary>A bid on a manor taking bids (by the owner or a vice, once a bidding, paid from the
    /// union's money), or the bids on a manor, the highest first, ten a page.</summary>
    IEnumerable<MsgBase> Bidding(ushort cmd, byte[] msg, ushort msgLen)
    {
        SeedManors();
        UpdateFights(DateTime.Now);
        UnionState mine = MyUnion();
        Manor m = null;
        if (cmd == CGMobileUnionBidReq.wCmd)
        {
            CGMobileUnionBidReq bid = new CGMobileUnionBidReq();
            bid.FromByteArray(msg, 0, msgLen);
            EMobileUnionRst rst = mine == null || !IsManager(mine) ? EMobileUnionRst.EMobileUnionBidNoOwner
                : !Manors.TryGetValue((byte)bid.manorId, out m) || m.Info.manorState != (int)EMobileUnionManorState.MUMS_BID_STATE ? EMobileUnionRst.EMobileUnionBidInvalidTime
                : m.Bids.Any(b => b.unionID == mine.Info.unionID) ? EMobileUnionRst.EMobileUnionHaveBid
                : bid.bidUnionMoney == 0 || mine.Money < bid.bidUnionMoney ? EMobileUnionRst.EMobileUnionBidNoEnoughMoney
                : EMobileUnionRst.EMobileUnionBidOk;
            if (rst == EMobileUnionRst.EMobileUnionBidOk)
            {
                if (m.Bids.Count == 0) m.BidEnd = DateTime.Now + FightCountdown;
                mine.Money -= bid.bidUnionMoney;
                m.Bids.Add(new MobileUnionBidInfo { unionID = mine.Info.unionID, unionName = mine.Info.unionName, bidUnionMoney = bid.bidUnionMoney, bidTime = (uint)DateTimeOffset.Now.ToUnixTimeSeconds() });
                m.Info.currentBidUnionCount = (uint)m.Bids.Count;
            }
            return new MsgBase[] { new GCMobileUnionBidRst { manorId = bid.manorId, rst = (int)rst } };
        }
        CGMobileUnionGetBidListReq req = new CGMobileUnionGetBidListReq();
        req.FromByteArray(msg, 0, msgLen);
        GCMobileUnionGetBidListRst list = new GCMobileUnionGetBidListRst { manorId = req.manorId, pageIndex = req.pageIndex, isEnd = true };
        if (Manors.TryGetValue((byte)req.manorId, out m))
        {
            MobileUnionBidInfo[] bids = m.Bids.OrderByDescending(b => b.bidUnionMoney).Skip((int)req.pageIndex * 10).ToArray();
            for (; list.realCount < bids.Length && list.realCount < 10; list.realCount++) list.bids[list.realCount] = bids[list.realCount];
            list.isEnd = bids.Length <= 10;
        }
        return new MsgBase[] { list };
    }

    /// <summary>The player joins his union's side of a fight that hasn't started, if it has room;
    /// the answer is the fight's players, or a refusal.</summary>
    IEnumerable<MsgBase> JoinFight(byte fightId, MobileUnionSimpleInfo self)
    {
        lock (Manors)
        {
            UpdateFights(DateTime.Now);
            Manor m;
            GCMobileUnionFightRst refused = new GCMobileUnionFightRst { fightId = fightId, rst = (int)EMobileUnionRst.EMobileUnionFightInvalidManorId };
            if (!Manors.TryGetValue(fightId, out m)) return new MsgBase[] { refused };
            refused.rst = (int)EMobileUnionRst.EMobileUnionFightInvalidFightId;
            if (m.Info.manorState != (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE) return new MsgBase[] { refused };
            refused.rst = (int)EMobileUnionRst.EMobileUnionFightBidFail;
            MobileUnionFightJoinedInfo side = m.Joined.FirstOrDefault(j => j.unionId == self.unionID);
            if (side == null) return new MsgBase[] { refused };
            ulong uid = MyUID();
            if (!side.partiList.Any(p => p.roleUID == uid))
            {
                refused.rst = (int)EMobileUnionRst.EMobileUnionFightAchieveMaxNum;
                MobileUnionFightJoinedMember slot = side.partiList.FirstOrDefault(p => p.roleUID == 0);
                if (slot == null) return new MsgBase[] { refused };
                slot.roleUID = uid;
                slot.roleName = Cut(Player, 25);
                slot.roleJob = RoleOf(Player).Job;
                slot.roleLevel = (byte)RoleOf(Player).Level;
                slot.roleFighting = (uint)RoleOf(Player).Fighting;
            }
            GCMobileUnionFightJoinedInfo joined = new GCMobileUnionFightJoinedInfo();
            joined.manorId = joined.fightId = fightId;
            joined.fightStartCountdown = m.Info.fightStateCountdownTime;
            joined.joinedInfo = m.Joined;
            return new MsgBase[] { Blank(joined) };
        }
    }

    /// <summary>A member of a union: the account (or made-up name), his contribution and donations.</summary>
    public class UnionMember
    {
        public string Account;
        public MobileUnionMemberSimpleInfo Info = new MobileUnionMemberSimpleInfo();
        public uint Contribution, Donations;
    }

    /// <summary>A union: its members (the owner first), applications, who may join (EUnionApplyCond),
    /// money, shop (made up: potions and soul stones), bosses beaten and boss fights left.</summary>
    public class UnionState
    {
        public MobileUnionSimpleInfo Info = new MobileUnionSimpleInfo { unionDesc = string.Empty };
        public readonly List<UnionMember> Members = new List<UnionMember>();
        public readonly List<MobileUnionApplyInfo> Applies = new List<MobileUnionApplyInfo>();
        public int ApplyCond = (int)EUnionApplyCond.EUnionApplyNeedAgree;
        public uint Money;
        public uint BossPassed;
        public uint BossFightsLeft = 3;
        /// <summary>The boss (Config/unionBoss id) fought until BossFightEnd.</summary>
        public uint BossFighting;
        public DateTime BossFightEnd;
        /// <summary>The blessings (Config/unionBlessing id) the union bought, with their levels.</summary>
        public readonly Dictionary<ushort, uint> Blessings = new Dictionary<ushort, uint>();
        public readonly MobileUnionShopItemInfo[] Shop =
        {
            new MobileUnionShopItemInfo { itemTypeID = 1001, itemNum = 5, needContribution = 50 },
            new MobileUnionShopItemInfo { itemTypeID = 1002, itemNum = 2, needContribution = 120 },
        };
    }

    /// <summary>The unions by id; lock it for any union state.</summary>
    public readonly Dictionary<uint, UnionState> Unions = new Dictionary<uint, UnionState>();
    /// <summary>The blessings active for each account: blessing id and seconds left.</summary>
    readonly Dictionary<string, List<BuffInfoOfUnionInPlayer>> m_Blessings = new Dictionary<string, List<BuffInfoOfUnionInPlayer>>();
    uint m_NextApplyID = 1;
    /// <summary>The unions' boss kills: boss, union and the seconds the kill took.</summary>
    public readonly List<MobileUnionBossFastestKillInfo> BossKills = new List<MobileUnionBossFastestKillInfo>();

    void SeedUnions()
    {
        if (Unions.ContainsKey(RivalUnionID)) return;
        UnionState rival = new UnionState();
        rival.Info.unionID = RivalUnionID;
        rival.Info.unionName = "Rival Union";
        for (int i = 0; i < 2; i++)
            AddMember(rival, null, new MobileUnionMemberSimpleInfo { roleUID = 900 + (ulong)i, roleName = "rival" + i, roleLevel = 30 });
        rival.BossPassed = 1;
        BossKills.Add(new MobileUnionBossFastestKillInfo { bossIndex = 1, unionID = RivalUnionID, unionName = rival.Info.unionName, usedTime = 754, killTime = (uint)DateTimeOffset.Now.ToUnixTimeSeconds() });
        Unions[RivalUnionID] = rival;
    }

    static void AddMember(UnionState u, string account, MobileUnionMemberSimpleInfo info)
    {
        u.Members.Add(new UnionMember { Account = account, Info = info });
        u.Info.displayMemberNum = (uint)u.Members.Count;
    }

    ulong MyUID() { lock (m_Accounts) return m_PlayerIDs[Player]; }

    UnionState MyUnion()
    {
        SeedUnions();
        return Unions.Values.FirstOrDefault(u => u.Members.Any(m => m.Account == Player));
    }

    UnionMember Me(UnionState u) { return u.Members.First(m => m.Account == Player); }

    /// <summary>The player (who logged in last) creates a union of that name, as CGMobileCreateUnionReq does.</summary>
    public UnionState CreateUnion(string name)
    {
        lock (Unions)
        {
            CreateUnion(name, out UnionState u);
            return u;
        }
    }

    EMobileUnionRst CreateUnion(string name, out UnionState u)
    {
        u = null;
        if (MyUnion() != null) return EMobileUnionRst.EMobileUnionCreateAlreadyInUnion;
        if (string.IsNullOrWhiteSpace(name)) return EMobileUnionRst.EMobileUnionCreateNameInvalid;
        if (Unions.Values.Any(x => string.Equals(x.Info.unionName, name, StringComparison.OrdinalIgnoreCase))) return EMobileUnionRst.EMobileUnionCreateNameDuplicated;
        u = new UnionState();
        u.Info.unionID = (uint)MyUID();
        u.Info.unionName = name;
        AddMember(u, Player, MeAsMember());
        Unions[u.Info.unionID] = u;
        return EMobileUnionRst.EMobileUnionCreateSucceed;
    }

    /// <summary>Another account (or a made-up player) applies to join the union.</summary>
    public void AddApplication(uint unionID, string account, byte level)
    {
        lock (Unions)
        {
            SeedUnions();
            ulong uid;
            lock (m_Accounts) uid = m_PlayerIDs.TryGetValue(account, out uint id) ? id : 5000 + m_NextApplyID;
            MobileUnionApplyInfo a = new MobileUnionApplyInfo { applyRequestID = m_NextApplyID++ };
            a.applyerInfo = new MobileUnionMemberSimpleInfo { roleUID = uid, roleName = Cut(account, 25), roleLevel = level };
            Unions[unionID].Applies.Add(a);
        }
    }

    /// <summary>The player's union and his place in it, then its members, ten a page; or that he has none.</summary>
    IEnumerable<MsgBase> SelfInfo()
    {
        UnionState u = MyUnion();
        GCMobileSelfUnionInfoRst self = new GCMobileSelfUnionInfoRst();
        if (u == null)
        {
            self.selfUnionQryRst = (int)EMobileUnionRst.EMobileUnionQryNotInUnion;
            return new MsgBase[] { Blank(self) };
        }
        UnionMember me = Me(u);
        self.selfUnionQryRst = (int)EMobileUnionRst.EMobileUnionQrySucceed;
        self.selfUnionInfo = new MobileUnionDetailInfo { simpleInfo = u.Info, ownerRoleUID = u.Members[0].Info.roleUID, applyCond = u.ApplyCond, unionMoney = u.Money };
        self.selfMemberInfo = new MobileUnionMemberDetailInfo { simpleInfo = me.Info, roleContribution = me.Contribution, donateTimeOfToday = me.Donations };
        List<MsgBase> replies = new List<MsgBase> { Blank(self) };
        for (int start = 0; start < u.Members.Count; start += 10)
        {
            GCMobileUnionMemberList page = new GCMobileUnionMemberList { memberQryRst = (int)EMobileUnionRst.EMobileUnionQrySucceed, startIndex = (uint)start };
            for (int k = start; k < u.Members.Count && k < start + 10; k++)
                page.unionMemberList[page.validEleNum++] = u.Members[k].Info;
            replies.Add(Blank(page));
        }
        return replies;
    }

    IEnumerable<MsgBase> UnionPanels(ushort cmd, byte[] msg, ushort msgLen)
    {
        UnionState mine = MyUnion();
        switch (cmd)
        {
            case CGMobileCreateUnionReq.wCmd:
                CGMobileCreateUnionReq create = new CGMobileCreateUnionReq();
                create.FromByteArray(msg, 0, msgLen);
                EMobileUnionRst made = CreateUnion(create.unionCreateInfo.unionName, out _);
                return new MsgBase[] { new GCMobileCreateUnionRst { unionCreateRst = (int)made, unionCreateInfo = create.unionCreateInfo } };
            case CGMobileUnionSearchReq.wCmd:
                CGMobileUnionSearchReq search = new CGMobileUnionSearchReq();
                search.FromByteArray(msg, 0, msgLen);
                GCMobileUnionSearchRst found = new GCMobileUnionSearchRst { unionSearchRst = (int)EMobileUnionRst.EMobileUnionSearchFailedNotExist };
                if (Unions.TryGetValue(search.unionID, out UnionState u))
                {
                    found.unionSearchRst = (int)EMobileUnionRst.EMobileUnionSearchSucceed;
                    found.unionSearched = u.Info;
                    found.memberNum = (uint)u.Members.Count;
                    found.unionOwnerName = u.Members[0].Info.roleName;
                }
                return new MsgBase[] { found };
            case CGMobileUnionApplyReq.wCmd:
                CGMobileUnionApplyReq apply = new CGMobileUnionApplyReq();
                apply.FromByteArray(msg, 0, msgLen);
                return new MsgBase[] { new GCMobileUnionApplyRst { unionApplyRst = (int)Apply(apply.unionToApply.unionID, mine), unionToApply = apply.unionToApply } };
            case CGMobileUnionApplyListReq.wCmd:
                CGMobileUnionApplyListReq listReq = new CGMobileUnionApplyListReq();
                listReq.FromByteArray(msg, 0, msgLen);
                GCMobileUnionApplyListRst list = new GCMobileUnionApplyListRst { startIndex = listReq.startIndex };
                list.applyListGetRst = (int)(mine == null ? EMobileUnionRst.EMobileUnionGetApplyListNotInUnion
                    : !IsManager(mine) ? EMobileUnionRst.EMobileUnionGetApplyListNotUnionOwner
                    : mine.Applies.Count <= listReq.startIndex ? EMobileUnionRst.EMobileUnionGetApplyListNoProperApply
                    : EMobileUnionRst.EMobileUnionGetApplyListSucceed);
                if (list.applyListGetRst == (int)EMobileUnionRst.EMobileUnionGetApplyListSucceed)
                    foreach (MobileUnionApplyInfo a in mine.Applies.Skip((int)listReq.startIndex).Take(9))
                        list.applyList[list.validEleNum++] = a;
                return new MsgBase[] { list };
            case CGMobileUnionOpReq.wCmd:
                CGMobileUnionOpReq op = new CGMobileUnionOpReq();
                op.FromByteArray(msg, 0, msgLen);
                GCMobileUnionOpRst opRst = new GCMobileUnionOpRst { unionOpType = op.unionOpType, unionID = op.unionID, unionApplyCond = op.unionApplyCond, applyRequestID = op.applyRequestID, unionDesc = op.unionDesc };
                opRst.unionOpRst = (int)Operate(op, mine, opRst);
                return new MsgBase[] { opRst };
            case CGMobileUnionDonateReq.wCmd:
                CGMobileUnionDonateReq donate = new CGMobileUnionDonateReq();
                donate.FromByteArray(msg, 0, msgLen);
                return Donate(donate, mine);
            case CGMobileUnionShopInfoReq.wCmd:
                GCMobileUnionShopInfoRst shop = new GCMobileUnionShopInfoRst { shopQryRst = (int)(mine == null ? EMobileUnionRst.EMobileUnionShopQryFailedNotInUnion : EMobileUnionRst.EMobileUnionShopQrySucceed) };
                if (mine != null)
                {
                    shop.unionID = mine.Info.unionID;
                    for (int k = 0; k < mine.Shop.Length; k++) shop.unionShopInfo.unionShopItems[k] = mine.Shop[k];
                }
                return new MsgBase[] { shop };
            case CGMobileUnionShopBuyReq.wCmd:
                CGMobileUnionShopBuyReq buy = new CGMobileUnionShopBuyReq();
                buy.FromByteArray(msg, 0, msgLen);
                List<MsgBase> bought = new List<MsgBase>();
                EMobileUnionRst boughtRst = ShopBuy(buy.unionBuyItemInfo, mine, bought);
                bought.Add(new GCMobileUnionShopBuyRst { unionBuyRst = (int)boughtRst, unionBuyItemInfo = buy.unionBuyItemInfo });
                return bought;
            case CGMobileUnionBossInfoReq.wCmd:
                GCMobileUnionBossInfoRst boss = new GCMobileUnionBossInfoRst { bossInfoRst = (int)(mine == null ? EMobileUnionBossRst.EUnionBossInfoReqNotInUnion : EMobileUnionBossRst.EUnionBossInfoReqSucceed) };
                if (mine != null)
                {
                    boss.selfBossFightInfo.roleUID = MyUID();
                    boss.unionBossInfo.passedBossIndex = mine.BossPassed;
                    boss.unionBossInfo.leftFightTimes = mine.BossFightsLeft;
                    if (DateTime.Now < mine.BossFightEnd)
                    {
                        boss.unionBossInfo.currentFightingBossIndex = mine.BossFighting;
                        boss.unionBossInfo.currentBossFightingLeftTime = (uint)Math.Ceiling((mine.BossFightEnd - DateTime.Now).TotalSeconds);
                    }
                }
                return new MsgBase[] { boss };
            case CGMobileUnionBossFightingReq.wCmd:
                CGMobileUnionBossFightingReq fight = new CGMobileUnionBossFightingReq();
                fight.FromByteArray(msg, 0, msgLen);
                return new MsgBase[] { new GCMobileUnionBossFightingRst { bossFightingRst = (int)BossFight(fight.bossIndex, mine), bossIndex = fight.bossIndex } };
            case CGMobileUnionBossFastestKillInfoReq.wCmd:
                GCMobileUnionBossFastestKillInfoRst kills = new GCMobileUnionBossFastestKillInfoRst();
                MobileUnionBossFastestKillInfo[] best = BossKills.GroupBy(k => k.bossIndex).Select(g => g.OrderBy(k => k.usedTime).First()).Take(kills.killInfo.Length).ToArray();
                best.CopyTo(kills.killInfo, 0);
                return new MsgBase[] { kills };
            case CGMobileUnionGetUnionListReq.wCmd:
                CGMobileUnionGetUnionListReq page = new CGMobileUnionGetUnionListReq();
                page.FromByteArray(msg, 0, msgLen);
                UnionState[] all = Unions.Values.OrderBy(x => x.Info.unionID).ToArray();
                GCMobileUnionGetUnionListRst unions = new GCMobileUnionGetUnionListRst { isListStart = page.startIndex == 0, isListEnd = page.startIndex + 3 >= all.Length };
                unions.unionListGetRst = (int)(page.startIndex < all.Length ? EMobileUnionRst.EMobileUnionGetUnionListSucceed : EMobileUnionRst.EMobileUnionGetUnionListNoProperUnion);
                foreach (UnionState x in all.Skip((int)page.startIndex).Take(3))
                    unions.unionList[unions.validEleNum++] = x.Info;
                return new MsgBase[] { unions };
            case CGInventBuffOfUnionReq.wCmd:
                CGInventBuffOfUnionReq invent = new CGInventBuffOfUnionReq();
                invent.FromByteArray(msg, 0, msgLen);
                EBuffOfUnionErrorCode invented = BuyBlessing(invent.buffID, true, mine);
                return new MsgBase[] { new GCInventBuffOfUnionRes { result = (int)invented, unionMoney = mine == null ? 0 : mine.Money } };
            case CGLevelUpBuffOfUnionReq.wCmd:
                CGLevelUpBuffOfUnionReq levelUp = new CGLevelUpBuffOfUnionReq();
                levelUp.FromByteArray(msg, 0, msgLen);
                EBuffOfUnionErrorCode raised = BuyBlessing(levelUp.buffID, false, mine);
                return new MsgBase[] { new GCLevelUpBuffOfUnionRes { result = (int)raised, unionMoney = mine == null ? 0 : mine.Money } };
            case CGActivityBuffOfUnionReq.wCmd:
                CGActivityBuffOfUnionReq activate = new CGActivityBuffOfUnionReq();
                activate.FromByteArray(msg, 0, msgLen);
                EBuffOfUnionErrorCode activated = Activate(activate, mine);
                return new MsgBase[] { new GCActivityBuffOfUnionRes { result = (int)activated, unionContribution = mine == null ? 0 : Me(mine).Contribution } };
            default:
                GCBuffInfoOfUnionInPlayerRes buffs = new GCBuffInfoOfUnionInPlayerRes();
                if (m_Blessings.TryGetValue(Player, out List<BuffInfoOfUnionInPlayer> active))
                    for (int k = 0; k < active.Count && k < buffs.buffListInfo.Length; k++) buffs.buffListInfo[k] = active[k];
                return new MsgBase[] { buffs };
        }
    }

    bool IsManager(UnionState u) { return u.Members[0].Account == Player || (Me(u).Info.infoFlag & (1 << (int)EUnionMemberInfoFlag.EUnionMemberIsViceOwner)) != 0; }

    /// <summary>The player as a union member: his role's job, level and fighting power.</summary>
    MobileUnionMemberSimpleInfo MeAsMember()
    {
        Role role = RoleOf(Player);
        return new MobileUnionMemberSimpleInfo { roleUID = MyUID(), roleName = Cut(Player, 25), roleJob = role.Job, roleLevel = (byte)role.Level, roleFightCapacity = (uint)role.Fighting };
    }

    /// <summary>Joins at once where anyone may, waits for the owner's agreement where he must agree.</summary>
    EMobileUnionRst Apply(uint unionID, UnionState mine)
    {
        if (!Unions.TryGetValue(unionID, out UnionState u)) return EMobileUnionRst.EMobileUnionEnterNoThisUnion;
        if (mine != null) return EMobileUnionRst.EMobileUnionEnterAlreadyInUnion;
        if (u.Members.Count >= UnionManager.MAX_MEMBERS) return EMobileUnionRst.EMobileUnionEnterFailedApplyFull;
        MobileUnionMemberSimpleInfo me = MeAsMember();
        switch ((EUnionApplyCond)u.ApplyCond)
        {
            case EUnionApplyCond.EUnionApplyAllowAll:
                AddMember(u, Player, me);
                return EMobileUnionRst.EMobileUnionEnterSucceed;
            case EUnionApplyCond.EUnionApplyDenyAll:
                return EMobileUnionRst.EMobileUnionEnterFailedApplyDenied;
        }
        if (u.Applies.Any(a => a.applyerInfo.roleUID == me.roleUID)) return EMobileUnionRst.EMobileUnionEnterApplyDuplicated;
        u.Applies.Add(new MobileUnionApplyInfo { applyRequestID = m_NextApplyID++, applyerInfo = me });
        return EMobileUnionRst.EMobileUnionEnterWaitAgree;
    }

    /// <summary>The owner (or a vice) approves or denies an application, or changes who may join.</summary>
    EMobileUnionRst Operate(CGMobileUnionOpReq op, UnionState mine, GCMobileUnionOpRst rst)
    {
        if (mine == null) return EMobileUnionRst.EMobileUnionOpNotInUnion;
        if (!IsManager(mine)) return EMobileUnionRst.EMobileUnionOpAccessDenied;
        switch ((EMobileUnionOpType)op.unionOpType)
        {
            case EMobileUnionOpType.EUnionOpApproveApply:
            case EMobileUnionOpType.EUnionOpDenyApply:
                MobileUnionApplyInfo a = mine.Applies.FirstOrDefault(x => x.applyRequestID == op.applyRequestID);
                if (a == null) return EMobileUnionRst.EMobileUnionOpNoThisApply;
                rst.tgtRoleInfo = a.applyerInfo;
                if (op.unionOpType == (int)EMobileUnionOpType.EUnionOpApproveApply)
                {
                    if (mine.Members.Count >= UnionManager.MAX_MEMBERS) return EMobileUnionRst.EMobileUnionOpFullOrAlreadyInUnion;
                    string account;
                    lock (m_Accounts) account = m_PlayerIDs.FirstOrDefault(p => p.Value == a.applyerInfo.roleUID).Key ?? a.applyerInfo.roleName;
                    if (Unions.Values.Any(x => x.Members.Any(m => m.Account == account))) return EMobileUnionRst.EMobileUnionOpAlreadyInOtherUnion;
                    AddMember(mine, account, a.applyerInfo);
                }
                mine.Applies.Remove(a);
                return EMobileUnionRst.EMobileUnionOpSucceed;
            case EMobileUnionOpType.EUnionOpModifyApplyCond:
                if (op.unionApplyCond < 0 || op.unionApplyCond > (int)EUnionApplyCond.EUnionApplyDenyAll) return EMobileUnionRst.EMobileUnionOpFailed;
                mine.ApplyCond = op.unionApplyCond;
                return EMobileUnionRst.EMobileUnionOpSucceed;
            default:
                return EMobileUnionRst.EMobileUnionOpFailed;
        }
    }

    /// <summary>A donation at a tier of Config/unionDonate, paid in blue crystals: the union's money and
    /// the member's contribution go up, a few times a day.</summary>
    IEnumerable<MsgBase> Donate(CGMobileUnionDonateReq req, UnionState mine)
    {
        GCMobileUnionDonateRst rst = new GCMobileUnionDonateRst { unionID = req.unionID };
        UnionDonateConfig[] tiers = UnionManager.Instance().GetDonateConfigs();
        UnionDonateConfig tier = req.unionDonateType >= 0 && req.unionDonateType < tiers.Length ? tiers[req.unionDonateType] : null;
        MallState money = Mall;
        EMobileUnionRst code;
        lock (money)
        {
            code = mine == null ? EMobileUnionRst.EMobileUnionDonateFailedNotInUnion
                : tier == null || tier.Cost != req.donateDiamondNum ? EMobileUnionRst.EMobileUnionDonateFailedConfigDismatch
                : Me(mine).Donations >= UnionManager.DONATE_TIMES_A_DAY ? EMobileUnionRst.EMobileUnionDonateFailedDonateTimes
                : money.Blue < tier.Cost ? EMobileUnionRst.EMobileUnionDonateFailedMoneyNum
                : EMobileUnionRst.EMobileUnionDonateSucceed;
            rst.unionOpRst = (int)code;
            if (code != EMobileUnionRst.EMobileUnionDonateSucceed) return new MsgBase[] { rst };
            money.Blue -= (uint)tier.Cost;
            UnionMember me = Me(mine);
            mine.Money += (uint)tier.UnionMoney;
            me.Contribution += (uint)tier.Contribution;
            me.Donations++;
            rst.selfMemberInfo = new MobileUnionMemberDetailInfo { simpleInfo = me.Info, roleContribution = me.Contribution, donateTimeOfToday = me.Donations };
            return new MsgBase[] { RoleDetail(money), rst };
        }
    }

    /// <summary>One of the shop's goods for contribution, into the player's bag as the mall's buy
    /// puts it (a full bag refused before anything is paid); the changed bag list goes into replies.</summary>
    EMobileUnionRst ShopBuy(MobileUnionShopItemInfo want, UnionState mine, List<MsgBase> replies)
    {
        if (mine == null) return EMobileUnionRst.EMobileUnionShopBuyFailedNotInUnion;
        MobileUnionShopItemInfo item = mine.Shop.FirstOrDefault(x => x.itemTypeID == want.itemTypeID && x.needContribution == want.needContribution);
        if (item == null || want.itemNum == 0) return EMobileUnionRst.EMobileUnionShopBuyFailedConfigDismatch;
        if (item.itemNum < want.itemNum) return EMobileUnionRst.EMobileUnionShopBuyFailedItemNotEnough;
        UnionMember me = Me(mine);
        if (me.Contribution < item.needContribution * want.itemNum) return EMobileUnionRst.EMobileUnionShopBuyFailedContribution;
        MallState bag = Mall;
        lock (bag)
        {
            int slot = BagSlot(bag, item.itemTypeID);
            // The union's codes have none for a full bag: the operation feedback's.
            if (slot < 0) return (EMobileUnionRst)EOpFeedback.BagFull;
            me.Contribution -= item.needContribution * want.itemNum;
            item.itemNum -= want.itemNum;
            PutInBag(bag, slot, item.itemTypeID, want.itemNum);
            replies.Add(BagList(bag, slot / BagManager.BAG_SIZE));
        }
        return EMobileUnionRst.EMobileUnionShopBuySucceed;
    }

    /// <summary>The owner (or a vice) opens a fight with a boss not locked (the one after those
    /// beaten, or one beaten), paying its cost from the union's money; it lasts FightLength.</summary>
    EMobileUnionBossRst BossFight(uint id, UnionState mine)
    {
        UnionBossUI[] bosses = UnionManager.Instance().GetBossConfigs();
        if (mine == null) return EMobileUnionBossRst.EUnionBossFightingReqNotInUnion;
        if (id < 1 || id > bosses.Length) return EMobileUnionBossRst.EUnionBossFightingReqInvalidBossIndex;
        if (!IsManager(mine) || id > mine.BossPassed + 1) return EMobileUnionBossRst.EUnionBossFightingReqFailedPreCond;
        if (DateTime.Now < mine.BossFightEnd) return EMobileUnionBossRst.EUnionBossFightingReqFightingAlreadyOpen;
        if (mine.BossFightsLeft == 0) return EMobileUnionBossRst.EUnionBossFightingReqFailedLeftTimes;
        uint cost = (uint)bosses[id - 1].needCost;
        if (mine.Money < cost) return EMobileUnionBossRst.EUnionBossFightingReqFailedUnionMoney;
        mine.Money -= cost;
        mine.BossFightsLeft--;
        mine.BossFighting = id;
        mine.BossFightEnd = DateTime.Now + FightLength;
        return EMobileUnionBossRst.EUnionBossFightingReqSucceed;
    }

    /// <summary>The owner (or a vice) buys a blessing of Config/unionBlessing for the union, or raises
    /// its level, paying its cost times the new level from the union's money; the union keeps it.</summary>
    EBuffOfUnionErrorCode BuyBlessing(ushort id, bool invent, UnionState mine)
    {
        UnionBlessingConfig cfg = UnionManager.Instance().GetBlessingConfig(id);
        if (mine == null) return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_Union_NotFind;
        if (invent && mine.Blessings.ContainsKey(id)) return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_Buff_AlreadyInvented;
        if (cfg == null || !IsManager(mine) || !invent && !mine.Blessings.ContainsKey(id)) return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_Failed;
        uint level = invent ? 1 : mine.Blessings[id] + 1;
        if (mine.Money < cfg.Cost * level) return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_UnionMoney_NotEnough;
        mine.Money -= (uint)cfg.Cost * level;
        mine.Blessings[id] = level;
        return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_SUCCESS;
    }

    /// <summary>A blessing the union keeps becomes active for the player, or (by the owner or a vice)
    /// for all its members, for an hour a level.</summary>
    EBuffOfUnionErrorCode Activate(CGActivityBuffOfUnionReq req, UnionState mine)
    {
        if (mine == null) return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_Union_NotFind;
        if (!mine.Blessings.TryGetValue(req.buffID, out uint level) || req.isAllMember && !IsManager(mine)) return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_Failed;
        foreach (UnionMember m in mine.Members.Where(x => x.Account != null && (req.isAllMember || x.Account == Player)))
        {
            if (!m_Blessings.TryGetValue(m.Account, out List<BuffInfoOfUnionInPlayer> list)) m_Blessings[m.Account] = list = new List<BuffInfoOfUnionInPlayer>();
            list.RemoveAll(b => b.buffID == req.buffID);
            list.Add(new BuffInfoOfUnionInPlayer { buffID = req.buffID, leftTime = level * 3600 });
        }
        return EBuffOfUnionErrorCode.EBuffOfUnionErrorCode_SUCCESS;
    }
}

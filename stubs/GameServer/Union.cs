// The server stand-in's union part: the unions (a rival union, id 1, taking applications for the
// owner's agreement, and those the players create), their members, applications, money, shop and
// bosses, each player's blessings, and the manors they bid and fight for (18 fights, 3 groups of
// 6). The first time a player asks for the manors, his union takes part in manor 2's fight, which
// starts after FightCountdown and lasts FightLength; it has held manor 1, the rival manor 3. The
// fight is scored 100 a member who joined it, the higher score wins.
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
        public bool EndNoticed;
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

    void SeedManors(MobileUnionSimpleInfo self)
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
        Hold(Manors[1], self.unionID, self.unionName);
        Hold(Manors[3], RivalUnionID, "Rival Union");
        Manor fight = Manors[2];
        fight.Info.manorState = (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE;
        fight.Info.firstUnionID = fight.Joined[0].unionId = self.unionID;
        fight.Info.firstUnionName = self.unionName;
        fight.Info.secondUnionID = fight.Joined[1].unionId = RivalUnionID;
        fight.Info.secondUnionName = "Rival Union";
        fight.FightAt = DateTime.Now + FightCountdown;
        for (int i = 0; i < 2; i++)
        {
            MobileUnionFightJoinedMember r = fight.Joined[1].partiList[i];
            r.roleUID = 900 + (ulong)i;
            r.roleName = "rival" + i;
            r.roleLevel = 30;
            r.roleFighting = 5000;
        }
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
            if (i.manorState == (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE)
                i.fightStateCountdownTime = (uint)Math.Max(0, Math.Ceiling((m.FightAt - now).TotalSeconds));
            if (i.manorState == (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE && now >= m.FightAt)
                i.manorState = (int)EMobileUnionManorState.MUMS_FIGHT_STAE;
            if (i.manorState != (int)EMobileUnionManorState.MUMS_FIGHT_STAE) continue;
            i.firstUnionTotalScore = (uint)(100 * m.Joined[0].partiList.Count(p => p.roleUID != 0));
            i.secondUnionTotalScore = (uint)(100 * m.Joined[1].partiList.Count(p => p.roleUID != 0));
            if (now < m.FightAt + FightLength) continue;
            i.manorState = (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE;
            bool firstWins = i.firstUnionTotalScore >= i.secondUnionTotalScore;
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
                lock (Unions) return UnionPanels(cmd, msg, msgLen).Select(Blank).ToArray();
            default:
                return null;
        }
    }

    /// <summary>The manors, four a page, after the news of the player's fights that have ended.</summary>
    IEnumerable<MsgBase> ManorList(MobileUnionSimpleInfo self)
    {
        List<MsgBase> replies = new List<MsgBase>();
        lock (Manors)
        {
            SeedManors(self);
            UpdateFights(DateTime.Now);
            foreach (Manor m in Manors.Values)
            {
                MobileUnionSingleManorInfo i = m.Info;
                bool mine = i.firstUnionID == self.unionID || i.secondUnionID == self.unionID;
                if (!mine || m.EndNoticed || m.FightAt == default(DateTime) || i.occupyUnionID == 0 || i.manorState != (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE) continue;
                m.EndNoticed = true;
                GCMobileUnionFightEndNtf end = new GCMobileUnionFightEndNtf();
                end.manorId = end.fightId = i.manorId;
                end.winUnionId = i.occupyUnionID;
                end.scones[0] = new MobileUnionFightScoreInfo { unionID = i.firstUnionID, unionName = i.firstUnionName, totalScore = i.firstUnionTotalScore };
                end.scones[1] = new MobileUnionFightScoreInfo { unionID = i.secondUnionID, unionName = i.secondUnionName, totalScore = i.secondUnionTotalScore };
                replies.Add(Blank(end));
            }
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
        }
        return replies;
    }

    /// <summary>The player joins his union's side of a fight that hasn't started, if it has room;
    /// the answer is the fight's players, or a refusal.</summary>
    IEnumerable<MsgBase> JoinFight(byte fightId, MobileUnionSimpleInfo self)
    {
        lock (Manors)
        {
            UpdateFights(DateTime.Now);
            Manor m;
            GCMobileUnionFightRst refused = new GCMobileUnionFightRst { fightId = fightId, rst = 1 };
            if (!Manors.TryGetValue(fightId, out m) || m.Info.manorState != (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE)
                return new MsgBase[] { refused };
            MobileUnionFightJoinedInfo side = m.Joined.FirstOrDefault(j => j.unionId == self.unionID);
            if (side == null) return new MsgBase[] { refused };
            if (!side.partiList.Any(p => p.roleUID == self.unionID))
            {
                MobileUnionFightJoinedMember slot = side.partiList.FirstOrDefault(p => p.roleUID == 0);
                if (slot == null) return new MsgBase[] { refused };
                slot.roleUID = self.unionID;
                slot.roleName = Cut(Player, 25);
                slot.roleLevel = 1;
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

    void SeedUnions()
    {
        if (Unions.ContainsKey(RivalUnionID)) return;
        UnionState rival = new UnionState();
        rival.Info.unionID = RivalUnionID;
        rival.Info.unionName = "Rival Union";
        for (int i = 0; i < 2; i++)
            AddMember(rival, null, new MobileUnionMemberSimpleInfo { roleUID = 900 + (ulong)i, roleName = "rival" + i, roleLevel = 30 });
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
        AddMember(u, Player, new MobileUnionMemberSimpleInfo { roleUID = MyUID(), roleName = Cut(Player, 25), roleLevel = 1 });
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

    /// <summary>A blessing (Config/unionBlessing id) becomes active for the player for that many seconds.</summary>
    public void AddBlessing(ushort id, uint seconds)
    {
        lock (Unions)
        {
            if (!m_Blessings.TryGetValue(Player, out List<BuffInfoOfUnionInPlayer> list)) m_Blessings[Player] = list = new List<BuffInfoOfUnionInPlayer>();
            list.Add(new BuffInfoOfUnionInPlayer { buffID = id, leftTime = seconds });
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
                return new MsgBase[] { new GCMobileUnionShopBuyRst { unionBuyRst = (int)ShopBuy(buy.unionBuyItemInfo, mine), unionBuyItemInfo = buy.unionBuyItemInfo } };
            case CGMobileUnionBossInfoReq.wCmd:
                GCMobileUnionBossInfoRst boss = new GCMobileUnionBossInfoRst { bossInfoRst = (int)(mine == null ? EMobileUnionBossRst.EUnionBossInfoReqNotInUnion : EMobileUnionBossRst.EUnionBossInfoReqSucceed) };
                if (mine != null)
                {
                    boss.selfBossFightInfo.roleUID = MyUID();
                    boss.unionBossInfo.passedBossIndex = mine.BossPassed;
                    boss.unionBossInfo.leftFightTimes = mine.BossFightsLeft;
                }
                return new MsgBase[] { boss };
            default:
                GCBuffInfoOfUnionInPlayerRes buffs = new GCBuffInfoOfUnionInPlayerRes();
                if (m_Blessings.TryGetValue(Player, out List<BuffInfoOfUnionInPlayer> active))
                    for (int k = 0; k < active.Count && k < buffs.buffListInfo.Length; k++) buffs.buffListInfo[k] = active[k];
                return new MsgBase[] { buffs };
        }
    }

    bool IsManager(UnionState u) { return u.Members[0].Account == Player || (Me(u).Info.infoFlag & (1 << (int)EUnionMemberInfoFlag.EUnionMemberIsViceOwner)) != 0; }

    /// <summary>Joins at once where anyone may, waits for the owner's agreement where he must agree.</summary>
    EMobileUnionRst Apply(uint unionID, UnionState mine)
    {
        if (!Unions.TryGetValue(unionID, out UnionState u)) return EMobileUnionRst.EMobileUnionEnterNoThisUnion;
        if (mine != null) return EMobileUnionRst.EMobileUnionEnterAlreadyInUnion;
        if (u.Members.Count >= UnionManager.MAX_MEMBERS) return EMobileUnionRst.EMobileUnionEnterFailedApplyFull;
        MobileUnionMemberSimpleInfo me = new MobileUnionMemberSimpleInfo { roleUID = MyUID(), roleName = Cut(Player, 25), roleLevel = 1 };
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

    /// <summary>One of the shop's goods for contribution, into the player's bag.</summary>
    EMobileUnionRst ShopBuy(MobileUnionShopItemInfo want, UnionState mine)
    {
        if (mine == null) return EMobileUnionRst.EMobileUnionShopBuyFailedNotInUnion;
        MobileUnionShopItemInfo item = mine.Shop.FirstOrDefault(x => x.itemTypeID == want.itemTypeID && x.needContribution == want.needContribution);
        if (item == null || want.itemNum == 0) return EMobileUnionRst.EMobileUnionShopBuyFailedConfigDismatch;
        if (item.itemNum < want.itemNum) return EMobileUnionRst.EMobileUnionShopBuyFailedItemNotEnough;
        UnionMember me = Me(mine);
        if (me.Contribution < item.needContribution * want.itemNum) return EMobileUnionRst.EMobileUnionShopBuyFailedContribution;
        me.Contribution -= item.needContribution * want.itemNum;
        item.itemNum -= want.itemNum;
        MallState bag = Mall;
        lock (bag)
        {
            int slot = Enumerable.Range(0, BagSlots).First(k => !bag.Bag.ContainsKey(k));
            bag.Bag[slot] = new uint[] { item.itemTypeID, want.itemNum };
        }
        return EMobileUnionRst.EMobileUnionShopBuySucceed;
    }
}

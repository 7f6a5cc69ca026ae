// The server stand-in's union part: each player's union (with his id and name), a rival union and the manors they bid
// and fight for (18 fights, 3 groups of 6). The first time a player asks, his union takes part in
// manor 2's fight, which starts after FightCountdown and lasts FightLength; it has held manor 1,
// the rival manor 3. The fight is scored 100 a member who joined it, the higher score wins.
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

    MobileUnionSimpleInfo SelfUnion()
    {
        MobileUnionSimpleInfo u = new MobileUnionSimpleInfo();
        lock (m_Accounts)
        {
            u.unionID = m_PlayerIDs[Player];
            u.unionName = Cut(Player.Split('@')[0], 19) + " Union";
        }
        return u;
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
                GCMobileSelfUnionInfoRst self = new GCMobileSelfUnionInfoRst();
                self.selfUnionInfo.simpleInfo = SelfUnion();
                return new MsgBase[] { Blank(self) };
            case CGMobileUnionGetManorInfoReq.wCmd:
                return ManorList(SelfUnion());
            case CGMobileUnionFightReq.wCmd:
                CGMobileUnionFightReq req = new CGMobileUnionFightReq();
                req.FromByteArray(msg, 0, msgLen);
                return JoinFight(req.fightId, SelfUnion());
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
}

// The Sacred Ruins at the server stand-in: the activity's open status, its queue and the battle a
// full enough queue makes. The queue takes the player and the stand-in's other accounts, which
// wait in it already; a battle needs a player on each side. The stand-in's battle has no fighting:
// it ends as it starts, the side with more players winning (blue on a tie), every player on no
// kills and no points, and the sides get the rewards below. The other players appear in the
// scene with their sides and go when the player leaves the battle.
using System.Collections.Generic;
using System.Linq;

public partial class GameServer
{
    /// <summary>Whether the Sacred Ruins are open, and for how many more seconds.</summary>
    public bool SacredOpen = true;
    public uint SacredOpenSeconds = 3600;

    readonly HashSet<string> m_SacredQueue = new HashSet<string>();
    /// <summary>The other players of the battle the player is in.</summary>
    readonly List<uint> m_SacredRivalsIn = new List<uint>();

    static readonly int[][] ms_SacredWinRewards = { new[] { 1, 20 }, new[] { 2, 500 } };
    static readonly int[][] ms_SacredLoseRewards = { new[] { 2, 200 } };

    IEnumerable<MsgBase> AnswerSacred(ushort cmd, byte[] msg, ushort msgLen)
    {
        switch (cmd)
        {
            case CGCrossBattleStatusReq.wCmd:
                lock (m_SacredQueue)
                    return new MsgBase[] { new GCCrossBattleStatusRst { statusType = (int)(SacredOpen ? ECrossBattleStatusType.ECBST_OPENING : ECrossBattleStatusType.ECBST_NOT_OPEN), seconds = SacredOpen ? SacredOpenSeconds : 0 } };
            case CGMobileCopyTeamReq.wCmd:
                CGMobileCopyTeamReq req = new CGMobileCopyTeamReq();
                req.FromByteArray(msg, 0, msgLen);
                if (req.copyTypeID != (uint)ELevelType.SacredRuins) return null;
                lock (m_SacredQueue)
                    return req.reqType == (int)ECopyTeamReqType.ECopyTeamAskForTeam ? SacredAsk() : new MsgBase[] { SacredTeamRst(m_SacredQueue.Remove(Player) ? ECopyTeamRstType.ECopyTeamTeamQuitSuc : ECopyTeamRstType.ECopyTeamCancelTeamFailedNotInLatentTeam) };
            case CGMobileLeaveCopyReq.wCmd:
                lock (m_SacredQueue)
                {
                    if (m_SacredRivalsIn.Count == 0) return null;
                    List<MsgBase> gone = m_SacredRivalsIn.Select(id => (MsgBase)new GCPlayerDisappear { playerID = id }).ToList();
                    m_SacredRivalsIn.Clear();
                    return gone;
                }
            default:
                return null;
        }
    }

    static GCMobileCopyTeamRst SacredTeamRst(ECopyTeamRstType type)
    {
        return new GCMobileCopyTeamRst { rstType = (int)type, copyTypeID = (uint)ELevelType.SacredRuins };
    }

    /// <summary>Queues the player with the accounts waiting (up to ten in all) and shows them to
    /// the player; with both sides filled the battle starts and ends.</summary>
    List<MsgBase> SacredAsk()
    {
        List<MsgBase> replies = new List<MsgBase>();
        if (!SacredOpen) { replies.Add(SacredTeamRst(ECopyTeamRstType.ECopyTeamAskForTeamSacredNotOpen)); return replies; }
        if (!m_SacredQueue.Add(Player)) { replies.Add(SacredTeamRst(ECopyTeamRstType.ECopyTeamAskForTeamAlreadyInTeam)); return replies; }
        List<string> team;
        lock (m_Accounts) team = new[] { Player }.Concat(m_Accounts.Keys.Where(a => a != Player).OrderBy(a => m_PlayerIDs[a])).Take(10).ToList();
        replies.Add(SacredTeamRst(ECopyTeamRstType.ECopyTeamTeamQueuing));
        foreach (string name in team)
        {
            GCMobileCopyTeamInfoChg chg = new GCMobileCopyTeamInfoChg { copyTypeID = (uint)ELevelType.SacredRuins };
            chg.copyTeamInfoChg.infoType = (byte)ECopyTeamInfoChgType.ECTICT_APPEND;
            chg.copyTeamInfoChg.roleUID = PlayerID(name);
            chg.copyTeamInfoChg.roleOpenID = string.Empty;
            chg.copyTeamInfoChg.roleName = name;
            Role role = RoleOf(name);
            chg.copyTeamInfoChg.roleJob = role.Job;
            chg.copyTeamInfoChg.roleLevel = (byte)role.Level;
            chg.copyTeamInfoChg.scoreMatchInfoOfRole.fightNum = (uint)role.Fighting;
            replies.Add(chg);
        }
        if (team.Count < 2) return replies;

        // The battle: sides alternate down the queue, the player first on blue.
        m_SacredQueue.Remove(Player);
        replies.Add(SacredTeamRst(ECopyTeamRstType.ECopyTeamTeamEnterSuc));
        for (int i = 0; i < team.Count; i++)
        {
            GCCrossBattlePlayerInfoNoti side = new GCCrossBattlePlayerInfoNoti();
            side.playerInfo.playerID = PlayerID(team[i]);
            side.playerInfo.groupType = i % 2;
            if (i > 0)
            {
                GCPlayerAppear appear = new GCPlayerAppear();
                appear.playerInfo = PlayerOf(team[i]);
                appear.playerInfo.crossBattleGroupType = i % 2;
                replies.Add(appear);
                m_SacredRivalsIn.Add(appear.playerInfo.playerID);
            }
            replies.Add(side);
        }
        int blue = (team.Count + 1) / 2, red = team.Count / 2;
        GCCrossBattleEndNoti end = new GCCrossBattleEndNoti { selfGroupResult = blue >= red ? 1 : 0 };
        for (int i = 0; i < ms_SacredWinRewards.Length; i++) { end.winRewards[i].itemID = (ushort)ms_SacredWinRewards[i][0]; end.winRewards[i].itemNum = ms_SacredWinRewards[i][1]; }
        for (int i = 0; i < ms_SacredLoseRewards.Length; i++) { end.loseRewards[i].itemID = (ushort)ms_SacredLoseRewards[i][0]; end.loseRewards[i].itemNum = ms_SacredLoseRewards[i][1]; }
        replies.Add(end);
        GCCrossBattleEndPlayerInfoNoti rows = new GCCrossBattleEndPlayerInfoNoti { eleNum = (byte)team.Count };
        for (int i = 0; i < rows.players.Length; i++)
        {
            rows.players[i].roleName = i < team.Count ? team[i] : string.Empty;
            rows.players[i].groupType = i % 2;
            if (i >= team.Count) continue;
            Role player = RoleOf(team[i]);
            rows.players[i].roleJob = player.Job;
            rows.players[i].roleLv = (byte)player.Level;
            rows.players[i].roleFighting = (uint)player.Fighting;
        }
        replies.Add(rows);
        return replies;
    }

    public uint PlayerID(string name)
    {
        lock (m_Accounts) return m_PlayerIDs[name];
    }
}

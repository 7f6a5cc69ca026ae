// The server stand-in's fights against other players: an arena challenge moves the player to the
// real-time PVP map (a target of role type 0) or to the arena's map against a copy of the target,
// whose appearance it tells once the map is loaded; a fight's result report ends the fight with
// medals and score won or lost; a pet soul plunder finds a player's pet to fight, and the end of
// the plunder is rewarded with a soul fragment (unless PlunderEndAnswered is off: no answer).
using System.Collections.Generic;

public partial class GameServer
{
    public const uint PvpOpponentID = 2000;
    public const uint PlunderTargetID = 3000;
    /// <summary>Whether the end of a pet soul plunder is answered.</summary>
    public bool PlunderEndAnswered = true;
    readonly object m_Pvp = new object();
    uint m_PvpMap;

    static RemotePlayerInfo Opponent(uint id, string name)
    {
        RemotePlayerInfo info = new RemotePlayerInfo();
        info.playerID = id;
        info.playerRoleName = name;
        info.playerRoleLevel = 10;
        info.playerMaxHp = info.playerCurHp = 1000;
        info.playerMaxMp = info.playerCurMp = 100;
        info.playerFightNum = 4000;
        info.crossBattleGroupType = (int)ECrossBattleGroupType.ECrossBattleGroupType_MAX;
        return info;
    }

    IEnumerable<MsgBase> AnswerPvp(ushort cmd, byte[] msg, ushort msgLen)
    {
        lock (m_Pvp)
        {
            switch (cmd)
            {
                case CGMobileQualifyingChallengeReq.wCmd:
                    CGMobileQualifyingChallengeReq challenge = new CGMobileQualifyingChallengeReq();
                    challenge.FromByteArray(msg, 0, msgLen);
                    m_PvpMap = challenge.targtRoleType == 0 ? 301u : (uint)GamePlayConfig.RANK_PVP_LEVEL;
                    GCMobileSwitchMap map = new GCMobileSwitchMap();
                    map.tgtMapID = m_PvpMap;
                    GCMobileQualifyingChallengeRst accepted = new GCMobileQualifyingChallengeRst();
                    accepted.remotePlayerInfo = Opponent(PvpOpponentID, "bob");
                    return new MsgBase[] { accepted, map };
                case CGMobileCopyLoadingComplete.wCmd:
                    CGMobileCopyLoadingComplete loaded = new CGMobileCopyLoadingComplete();
                    loaded.FromByteArray(msg, 0, msgLen);
                    if (loaded.tgtMapID != m_PvpMap || m_PvpMap == 0)
                        return new MsgBase[0];
                    GCPlayerAppear appear = new GCPlayerAppear();
                    appear.playerInfo = Opponent(PvpOpponentID, "bob");
                    return new[] { appear };
                case CGPvpSoloFightRst.wCmd:
                    CGPvpSoloFightRst report = new CGPvpSoloFightRst();
                    report.FromByteArray(msg, 0, msgLen);
                    GCMobilePvpFightEnd end = new GCMobilePvpFightEnd();
                    end.winOrLost = report.isWin;
                    end.medalChg = report.isWin ? 10 : -5;
                    end.scoreChg = report.isWin ? 20 : -10;
                    m_PvpMap = 0;
                    return new[] { end };
                case CGMobilePetSoulPlunderReq.wCmd:
                    CGMobilePetSoulPlunderReq plunder = new CGMobilePetSoulPlunderReq();
                    plunder.FromByteArray(msg, 0, msgLen);
                    GCMobilePetSoulPlunderRst found = new GCMobilePetSoulPlunderRst();
                    found.soulType = plunder.soulType;
                    found.remotePlayerInfo = Opponent(PlunderTargetID, "carol");
                    found.fightingPet.petType = 101;
                    found.fightingPet.petMaxHp = 500;
                    PlunderTarget(found.remotePlayerInfo.playerRoleName);
                    return new[] { found };
                case CGMobilePetSoulPlunderEnd.wCmd:
                    CGMobilePetSoulPlunderEnd plunderEnd = new CGMobilePetSoulPlunderEnd();
                    plunderEnd.FromByteArray(msg, 0, msgLen);
                    if (!PlunderEndAnswered)
                        return new MsgBase[0];
                    GCMobileGeneralRewardNtf reward = new GCMobileGeneralRewardNtf();
                    reward.rewardType = 1;
                    if (plunderEnd.plunderSucc)
                        reward.petSoulFragment[4] = 2;
                    Plundered(reward);
                    return new[] { reward };
                default:
                    return null;
            }
        }
    }
}

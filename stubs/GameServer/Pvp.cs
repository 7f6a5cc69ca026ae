// The server stand-in's fights against other players: an arena challenge of another account's
// player (the request names him by id) moves the player to the real-time PVP map (a target of role
// type 0) or to the arena's map against a copy of him, whose appearance with his role's data it
// tells once the map is loaded. In the real-time fight it plays the other player: a hit the player
// reports on him is taken from his HP and answered with his hit back (from his role's fight
// number), or with his death once his HP is gone; if the level's time limit passes first, the
// fight ends won by the side with the larger share of HP left. A fight's result report ends the
// fight with medals and score won or lost. A pet soul plunder fights the fighting pet of another
// account; its end is rewarded with a fragment of the soul's kind (unless PlunderEndAnswered is
// off: no answer).
using System;
using System.Collections.Generic;
using System.Linq;

public partial class GameServer
{
    /// <summary>Whether the end of a pet soul plunder is answered.</summary>
    public bool PlunderEndAnswered = true;
    /// <summary>The real-time PVP map, a row of Config/level.</summary>
    const uint RealTimePvpMap = 301;

    /// <summary>A player's fight against another account's player.</summary>
    class PvpFight
    {
        public uint Map;
        public string Opponent;
        public uint OpponentID;
        public int HP, OpponentHP;
        public bool Ended;
    }

    /// <summary>A player's pet soul plunder: whose pet he fights, for a soul of which type.</summary>
    class Plunder
    {
        public string Target;
        public int SoulType;
    }

    readonly Dictionary<string, PvpFight> m_PvpFights = new Dictionary<string, PvpFight>();
    readonly Dictionary<string, Plunder> m_Plunders = new Dictionary<string, Plunder>();

    /// <summary>The account's player as another client sees him: his role's data.</summary>
    RemotePlayerInfo PlayerOf(string account)
    {
        Role role = RoleOf(account);
        RemotePlayerInfo info = new RemotePlayerInfo();
        info.playerID = PlayerID(account);
        info.playerRoleName = account;
        info.playerRoleJob = (byte)role.Job;
        info.playerRoleLevel = (byte)role.Level;
        info.playerMaxHp = info.playerCurHp = (uint)role.HP;
        info.playerMaxMp = info.playerCurMp = 100;
        info.playerFightNum = (uint)role.Fighting;
        info.crossBattleGroupType = (int)ECrossBattleGroupType.ECrossBattleGroupType_MAX;
        return info;
    }

    static GCMobilePvpFightEnd PvpFightEnd(PvpFight fight, bool win)
    {
        fight.Ended = true;
        GCMobilePvpFightEnd end = new GCMobilePvpFightEnd();
        end.winOrLost = win;
        end.medalChg = win ? 10 : -5;
        end.scoreChg = win ? 20 : -10;
        return end;
    }

    static GCMobileHurtInfo Hurt(uint attacker, uint defender, int damage, int leftHp)
    {
        GCMobileHurtInfo hurt = new GCMobileHurtInfo();
        hurt.playerID = hurt.hurtInfo.defenderID = defender;
        hurt.attackerID = attacker;
        hurt.hurtInfo.damage = (uint)damage;
        hurt.hurtInfo.leftHp = (uint)leftHp;
        return hurt;
    }

    IEnumerable<MsgBase> AnswerPvp(ushort cmd, byte[] msg, ushort msgLen)
    {
        lock (m_PvpFights)
        {
            PvpFight fight;
            m_PvpFights.TryGetValue(Player ?? string.Empty, out fight);
            switch (cmd)
            {
                case CGMobileQualifyingChallengeReq.wCmd:
                    CGMobileQualifyingChallengeReq challenge = new CGMobileQualifyingChallengeReq();
                    challenge.FromByteArray(msg, 0, msgLen);
                    GCMobileQualifyingChallengeRst accepted = new GCMobileQualifyingChallengeRst();
                    string target;
                    lock (m_Accounts) target = m_PlayerIDs.FirstOrDefault(p => p.Value == challenge.targetRoleId && p.Key != Player).Key;
                    if (target == null)
                    {
                        accepted.rst = (int)EMobileQualifyingRst.E_QUALIFYING_INVALID_CHALLENGE_TARGET;
                        return new[] { Blank(accepted) };
                    }
                    if (fight != null)
                        fight.Ended = true;
                    fight = m_PvpFights[Player] = new PvpFight { Opponent = target, OpponentID = PlayerID(target), HP = RoleOf(Player).HP, OpponentHP = RoleOf(target).HP };
                    fight.Map = challenge.targtRoleType == 0 ? RealTimePvpMap : GamePlayConfig.RANK_PVP_LEVEL;
                    accepted.remotePlayerInfo = PlayerOf(target);
                    GCMobileSwitchMap map = new GCMobileSwitchMap();
                    map.tgtMapID = fight.Map;
                    return new MsgBase[] { accepted, map };
                case CGMobileCopyLoadingComplete.wCmd:
                    CGMobileCopyLoadingComplete loaded = new CGMobileCopyLoadingComplete();
                    loaded.FromByteArray(msg, 0, msgLen);
                    if (fight == null || fight.Ended || loaded.tgtMapID != fight.Map)
                        return new MsgBase[0];
                    if (fight.Map == RealTimePvpMap)
                    {
                        int maxHp = fight.HP, opponentMaxHp = fight.OpponentHP;
                        Later(TimeSpan.FromSeconds(LevelConfigManager.Instance().GetLevelConfig((int)RealTimePvpMap).Time + MainBattleUI.FIGHT_COUNT_DOWN), () =>
                        {
                            lock (m_PvpFights)
                                return fight.Ended ? new MsgBase[0] : new[] { PvpFightEnd(fight, fight.HP * opponentMaxHp >= fight.OpponentHP * maxHp) };
                        });
                    }
                    GCPlayerAppear appear = new GCPlayerAppear();
                    appear.playerInfo = PlayerOf(fight.Opponent);
                    return new[] { appear };
                case CGMobileHurtInfo.wCmd:
                    CGMobileHurtInfo hit = new CGMobileHurtInfo();
                    hit.FromByteArray(msg, 0, msgLen);
                    if (fight == null || fight.Ended || fight.Map != RealTimePvpMap || hit.hurtInfo.defenderID != fight.OpponentID || fight.HP == 0 || fight.OpponentHP == 0)
                        return new MsgBase[0];
                    fight.OpponentHP = Math.Max(fight.OpponentHP - (int)hit.hurtInfo.damage, 0);
                    GCMobileHurtInfo hurt = Hurt(hit.attackerID, fight.OpponentID, (int)hit.hurtInfo.damage, fight.OpponentHP);
                    if (fight.OpponentHP == 0)
                    {
                        GCMobileMultiPlayerDie die = new GCMobileMultiPlayerDie();
                        die.diePlayerNum = 1;
                        die.diePlayerIDs[0] = fight.OpponentID;
                        return new MsgBase[] { hurt, die };
                    }
                    int damage = ActorHelper.AttackOf(RoleOf(fight.Opponent).Fighting);
                    fight.HP = Math.Max(fight.HP - damage, 0);
                    return new[] { hurt, Hurt(fight.OpponentID, hit.attackerID, damage, fight.HP) };
                case CGPvpSoloFightRst.wCmd:
                    CGPvpSoloFightRst report = new CGPvpSoloFightRst();
                    report.FromByteArray(msg, 0, msgLen);
                    if (fight == null || fight.Ended)
                        return new MsgBase[0];
                    return new[] { PvpFightEnd(fight, report.isWin) };
                default:
                    break;
            }
        }
        switch (cmd)
        {
            case CGMobilePetSoulPlunderReq.wCmd:
                CGMobilePetSoulPlunderReq plunder = new CGMobilePetSoulPlunderReq();
                plunder.FromByteArray(msg, 0, msgLen);
                GCMobilePetSoulPlunderRst found = new GCMobilePetSoulPlunderRst();
                found.soulType = plunder.soulType;
                string target;
                lock (m_Accounts) target = m_PlayerIDs.Where(p => p.Key != Player).OrderBy(p => p.Value).Select(p => p.Key).FirstOrDefault();
                if (target == null || plunder.soulType < 0 || plunder.soulType >= (int)EMobilePetSoulType.E_PET_SOUL_MAX)
                {
                    found.rst = -(int)(target == null ? EMobilePetSoulPlunderRst.E_PET_SOUL_PLUNDER_NOT_MATCH : EMobilePetSoulPlunderRst.E_PET_SOUL_PLUNDER_TYPE_INVALID);
                    return new[] { Blank(found) };
                }
                lock (m_Plunders) m_Plunders[Player] = new Plunder { Target = target, SoulType = plunder.soulType };
                found.remotePlayerInfo = PlayerOf(target);
                found.fightingPet = PetsOf(target).pets[PetsOf(target).fightingPet];
                return new[] { found };
            case CGMobilePetSoulPlunderEnd.wCmd:
                CGMobilePetSoulPlunderEnd plunderEnd = new CGMobilePetSoulPlunderEnd();
                plunderEnd.FromByteArray(msg, 0, msgLen);
                Plunder plundered;
                lock (m_Plunders)
                {
                    if (m_Plunders.TryGetValue(Player ?? string.Empty, out plundered))
                        m_Plunders.Remove(Player);
                }
                if (!PlunderEndAnswered || plundered == null)
                    return new MsgBase[0];
                GCMobileGeneralRewardNtf reward = new GCMobileGeneralRewardNtf();
                reward.rewardType = (int)EMobileGeneralRewardType.MGRT_PET_SOUL_PLUNDER;
                if (plunderEnd.plunderSucc)
                {
                    // Two fragments of the soul's kind: slot 0, 4 or 8 (low, middle, high) for the soul types 0 to 2.
                    reward.petSoulFragment[plundered.SoulType * 4] = 2;
                }
                Plundered(plundered.Target, reward);
                return new[] { reward };
            default:
                return null;
        }
    }
}

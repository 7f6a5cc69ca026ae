// The server stand-in's abyss: each player's ten levels (the first open, each pass opening the
// next and keeping the fight number it was passed with, its chest to open once), the refreshes
// left, the fight number it tells the client, the copy's time-out once the level's time limit has
// passed since its copy was loaded (unless passed or left before), and leaving a copy for the city.
using System;
using System.Collections.Generic;

public partial class GameServer
{
    readonly Dictionary<string, AbyssSys> m_Abyss = new Dictionary<string, AbyssSys>();
    /// <summary>The abyss fight each player is in (a token of its entry) till it is passed or left.</summary>
    readonly Dictionary<AbyssSys, object> m_AbyssFights = new Dictionary<AbyssSys, object>();

    static AbyssSys NewAbyss()
    {
        AbyssSys sys = new AbyssSys();
        for (int i = 0; i < sys.abyssLevel.Length; i++)
        {
            sys.abyssLevel[i].abyssLevelID = (ushort)(i + 1);
            sys.abyssLevel[i].isLock = i > 0;
        }
        sys.refreshLevelNum = 3;
        return sys;
    }

    AbyssSys Abyss { get { return StateOf(m_Abyss, Player, NewAbyss); } }

    IEnumerable<MsgBase> AnswerAbyss(ushort cmd, byte[] msg, ushort msgLen)
    {
        AbyssSys abyss = Abyss;
        lock (abyss)
        {
            switch (cmd)
            {
                case CGGetAbyssLevelReq.wCmd:
                    GCUpdatePlayerFightNum fight = new GCUpdatePlayerFightNum();
                    fight.curFightNum = fight.curDisplayFightNum = RoleOf(Player).Fighting;
                    GCGetAbyssLevelRes levels = new GCGetAbyssLevelRes();
                    levels.abyssSys = abyss;
                    levels.alreadyOpen = true;
                    levels.result = (int)AbyssReturnCode.Abyss_TYPE_SUCCESS;
                    return new MsgBase[] { fight, levels };
                case CGRefreshAbyssLevelReq.wCmd:
                    CGRefreshAbyssLevelReq refresh = new CGRefreshAbyssLevelReq();
                    refresh.FromByteArray(msg, 0, msgLen);
                    GCRefreshAbyssLevelRes refreshRes = new GCRefreshAbyssLevelRes();
                    if (abyss.refreshLevelNum <= 0)
                    {
                        refreshRes.result = (int)AbyssReturnCode.Abyss_TYPE_REFRESH_TICKET_NOTENOUGH;
                        return new[] { refreshRes };
                    }
                    abyss.refreshLevelNum--;
                    AbyssSys fresh = NewAbyss();
                    for (int i = 0; i < fresh.abyssLevel.Length; i++)
                        abyss.abyssLevel[i] = fresh.abyssLevel[i];
                    for (int i = 0; i < abyss.abyssLevel.Length; i++)
                        abyss.abyssLevel[i].abyssLevelID = (ushort)refresh.newLevelID[i];
                    refreshRes.result = (int)AbyssReturnCode.Abyss_TYPE_SUCCESS;
                    return new[] { refreshRes };
                case CGEnterAbyssLevelReq.wCmd:
                    CGEnterAbyssLevelReq enter = new CGEnterAbyssLevelReq();
                    enter.FromByteArray(msg, 0, msgLen);
                    GCEnterAbyssLevelRes enterRes = new GCEnterAbyssLevelRes();
                    AbyssLevel level = Level(enter.levelIndex);
                    enterRes.result = (int)(level == null || level.isLock ? AbyssReturnCode.Abyss_TYPE_SYSTEM_ERROR
                        : level.passLevelFightNum > 0 ? AbyssReturnCode.Abyss_TYPE_ALREADYPASS : AbyssReturnCode.Abyss_TYPE_SUCCESS);
                    if (enterRes.result == (int)AbyssReturnCode.Abyss_TYPE_SUCCESS)
                        lock (m_AbyssFights) m_AbyssFights[abyss] = new object();
                    return new[] { enterRes };
                case CGMobileCopyLoadingComplete.wCmd:
                    CGMobileCopyLoadingComplete loaded = new CGMobileCopyLoadingComplete();
                    loaded.FromByteArray(msg, 0, msgLen);
                    LevelConfig cfg = LevelConfigManager.Instance().GetLevelConfig((int)loaded.tgtMapID);
                    object entry;
                    lock (m_AbyssFights) m_AbyssFights.TryGetValue(abyss, out entry);
                    if (entry == null || cfg == null || cfg.Type != ELevelType.Abyss)
                        return null;
                    Later(TimeSpan.FromSeconds(cfg.Time), () =>
                    {
                        object now;
                        lock (m_AbyssFights) m_AbyssFights.TryGetValue(abyss, out now);
                        return now == entry ? new[] { new GCMobileCopyCopyFightTimeOut { timeLimit = (uint)cfg.Time } } : new MsgBase[0];
                    });
                    return new MsgBase[0];
                case CGPassAbyssLevelReq.wCmd:
                    CGPassAbyssLevelReq pass = new CGPassAbyssLevelReq();
                    pass.FromByteArray(msg, 0, msgLen);
                    GCPassAbyssLevelRes passRes = new GCPassAbyssLevelRes();
                    passRes.levelIndex = pass.levelIndex;
                    passRes.isSuccess = pass.isSuccess;
                    AbyssLevel passed = Level(pass.levelIndex);
                    lock (m_AbyssFights) m_AbyssFights.Remove(abyss);
                    passRes.result = (int)(passed == null || passed.isLock ? AbyssReturnCode.Abyss_TYPE_SYSTEM_ERROR : AbyssReturnCode.Abyss_TYPE_SUCCESS);
                    if (passed != null && !passed.isLock && pass.isSuccess)
                    {
                        passed.passLevelFightNum = pass.fightNum;
                        passed.canGetAward = true;
                        AbyssLevel next = Level(pass.levelIndex + 1);
                        if (next != null) next.isLock = false;
                    }
                    return new[] { passRes };
                case CGGetAbyssLevelRewardReq.wCmd:
                    CGGetAbyssLevelRewardReq reward = new CGGetAbyssLevelRewardReq();
                    reward.FromByteArray(msg, 0, msgLen);
                    GCGetAbyssLevelRewardRes rewardRes = new GCGetAbyssLevelRewardRes();
                    AbyssLevel chest = Level(reward.levelIndex);
                    rewardRes.result = (int)(chest != null && chest.canGetAward ? AbyssReturnCode.Abyss_TYPE_SUCCESS : AbyssReturnCode.Abyss_TYPE_SYSTEM_ERROR);
                    if (chest != null) chest.canGetAward = false;
                    return new[] { rewardRes };
                case CGMobileLeaveCopyReq.wCmd:
                    lock (m_AbyssFights) m_AbyssFights.Remove(abyss);
                    GCMobileSwitchMap city = new GCMobileSwitchMap();
                    city.tgtMapID = CityMap;
                    return new[] { city };
                default:
                    return null;
            }
        }
    }

    AbyssLevel Level(uint index)
    {
        return index < Abyss.abyssLevel.Length ? Abyss.abyssLevel[index] : null;
    }

    /// <summary>The abyss level of that index as the server keeps it for the player.</summary>
    public AbyssLevel AbyssLevelAt(int index)
    {
        return Level((uint)index);
    }
}

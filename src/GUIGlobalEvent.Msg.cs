/*
 * Passes server results such as rank lists, world boss status, pet composition and new-mail
 * notices on to subscribed handlers. Each method tests its delegate for null and then invokes it
 * with its arguments unchanged. A message that arrives before any screen subscribes is dropped,
 * not queued. Lists are handed over as the caller's own reference, and no copy is made here.
 */
using System.Collections.Generic;

/// <summary>
/// The raise methods of the events the message handlers raise with the server's data.
/// </summary>
public partial class GUIGlobalEvent
{
    /// <summary>
    /// Status and time go out as received, so the handler must interpret both values.
    /// </summary>
    public void BroadcastWorldBossStatus(uint bossID, int status, ulong time)
    {
        if (null != OnBroadcastWorldBossStatus)
        {
            OnBroadcastWorldBossStatus(bossID, status, time);
        }
    }

    public void PetCompositeRst(bool rst, int soulType)
    {
        if (null != OnPetCompositeRst)
        {
            OnPetCompositeRst(rst, soulType);
        }
    }

    /// <summary>
    /// The fighting, level and union rank lists each have their own delegate, so a handler for one
    /// list never receives another list's items.
    /// </summary>
    public void RefreshFightingRanks(List<FightingRankListItem> items)
    {
        if (null != OnRefreshFightingRanksDelegate)
        {
            OnRefreshFightingRanksDelegate(items);
        }
    }

    public void RefreshLevelRank(List<LevelRankListItem> items)
    {
        if (null != OnRefreshLevelRankDelegate)
        {
            OnRefreshLevelRankDelegate(items);
        }
    }

    public void RefreshUnionRank(List<UnionRankListItem> items)
    {
        if (null != OnRefreshUnionRankDelegate)
        {
            OnRefreshUnionRankDelegate(items);
        }
    }

    /// <summary>
    /// Unlike the three fixed rank methods, the list type travels with the items, so a single
    /// handler can serve several kinds of list.
    /// </summary>
    public void RefreshNewRank(int rankListType, List<NewRankListItemStruct> items)
    {
        if (null != OnRefreshNewRankDelegate)
        {
            OnRefreshNewRankDelegate(rankListType, items);
        }
    }

    public void RefreshQualifyPlayerEquipment(uint rank, RemotePlayerInfo remoteInfo, bool isranklistitem)
    {
        if (null != OnRefreshQualifyPlayerEquipment)
        {
            OnRefreshQualifyPlayerEquipment(rank, remoteInfo, isranklistitem);
        }
    }

    public void RefreshGuardianAutoResume(bool active)
    {
        if (null != OnRefreshGuardianAutoResume)
        {
            OnRefreshGuardianAutoResume(active);
        }
    }

    public void RefreshGuardianInfo(bool active, int type)
    {
        if (null != OnRefreshGuardianInfo)
        {
            OnRefreshGuardianInfo(active, type);
        }
    }

    public void RefreshAstrologyChirpInfo(int curEquip, int allLimit)
    {
        if (null != OnRefreshAstrologyChirpInfo)
        {
            OnRefreshAstrologyChirpInfo(curEquip, allLimit);
        }
    }

    /// <summary>
    /// Carries no arguments, so the call itself is the whole signal.
    /// </summary>
    public void ActiveSkillPageRst()
    {
        if (null != OnActiveSkillPageRst)
        {
            OnActiveSkillPageRst();
        }
    }

    public void NewMailTip(bool visible)
    {
        if (null != OnNewMailTip)
        {
            OnNewMailTip(visible);
        }
    }

    /// <summary>
    /// Seconds are passed as given, and zero or negative values are not filtered here.
    /// </summary>
    public void ShowWorldBossCountDown(int seconds)
    {
        if (null != OnShowWorldBossCountDown)
        {
            OnShowWorldBossCountDown(seconds);
        }
    }
}

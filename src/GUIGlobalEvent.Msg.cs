using System.Collections.Generic;

/// <summary>
/// The raise methods of the events the message handlers raise with the server's data.
/// </summary>
public partial class GUIGlobalEvent
{
    public void BroadcastWorldBossStatus(uint bossID, int status, ulong time)
    {
        if (OnBroadcastWorldBossStatus != null)
            OnBroadcastWorldBossStatus(bossID, status, time);
    }

    public void PetCompositeRst(bool rst, int soulType)
    {
        if (OnPetCompositeRst != null)
            OnPetCompositeRst(rst, soulType);
    }

    public void RefreshFightingRanks(List<FightingRankListItem> items)
    {
        if (OnRefreshFightingRanksDelegate != null)
            OnRefreshFightingRanksDelegate(items);
    }

    public void RefreshLevelRank(List<LevelRankListItem> items)
    {
        if (OnRefreshLevelRankDelegate != null)
            OnRefreshLevelRankDelegate(items);
    }

    public void RefreshUnionRank(List<UnionRankListItem> items)
    {
        if (OnRefreshUnionRankDelegate != null)
            OnRefreshUnionRankDelegate(items);
    }

    public void RefreshNewRank(int rankListType, List<NewRankListItemStruct> items)
    {
        if (OnRefreshNewRankDelegate != null)
            OnRefreshNewRankDelegate(rankListType, items);
    }

    public void RefreshQualifyPlayerEquipment(uint rank, RemotePlayerInfo remoteInfo, bool isranklistitem)
    {
        if (OnRefreshQualifyPlayerEquipment != null)
            OnRefreshQualifyPlayerEquipment(rank, remoteInfo, isranklistitem);
    }

    public void RefreshGuardianAutoResume(bool active)
    {
        if (OnRefreshGuardianAutoResume != null)
            OnRefreshGuardianAutoResume(active);
    }

    public void RefreshGuardianInfo(bool active, int type)
    {
        if (OnRefreshGuardianInfo != null)
            OnRefreshGuardianInfo(active, type);
    }

    public void RefreshAstrologyChirpInfo(int curEquip, int allLimit)
    {
        if (OnRefreshAstrologyChirpInfo != null)
            OnRefreshAstrologyChirpInfo(curEquip, allLimit);
    }

    public void ActiveSkillPageRst()
    {
        if (OnActiveSkillPageRst != null)
            OnActiveSkillPageRst();
    }

    public void NewMailTip(bool visible)
    {
        if (OnNewMailTip != null)
            OnNewMailTip(visible);
    }

    public void ShowWorldBossCountDown(int seconds)
    {
        if (OnShowWorldBossCountDown != null)
            OnShowWorldBossCountDown(seconds);
    }
}

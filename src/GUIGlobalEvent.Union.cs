/*
 * Forwards the union screens' updates to whatever handlers are attached. Each public method checks
 * its matching On… delegate and, when one is set, calls it with its own arguments unchanged, so
 * with nothing attached every call does nothing. The first region carries the manor fights:
 * overview rows, the waiting room, results and bids. The second carries the union window: members,
 * applications, donations, the shop, bosses and blessings. GUIGlobalEventHandler turns the
 * server's answers into these calls.
 */
using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGlobalEvent
{
    #region union manor
    public void AddBuff(int index, int buffId, float leftTime, bool isBuff)
    {
        // Calling an unset delegate would throw NullReferenceException; the check makes a call
        // with no listener a no-op.
        if (null != OnAddBuff)
        {
            OnAddBuff(index, buffId, leftTime, isBuff);
        }
    }

    /// <summary>
    /// The handler sends this on a fight's first news, with the player's union on the left;
    /// leftTime is the fight's start countdown.
    /// </summary>
    public void InitJoinManorFightUnions(string leftUnionName, string rightUnionName, PlayerInfo[] leftPlayers, PlayerInfo[] rightPlayers, uint leftTime)
    {
        if (null != OnInitJoinManorFightUnions)
        {
            OnInitJoinManorFightUnions(leftUnionName, rightUnionName, leftPlayers, rightPlayers, leftTime);
        }
    }

    /// <summary>
    /// Each count is the number of slots holding a non-zero player ID, sent on later news of the
    /// same fight.
    /// </summary>
    public void RefreshUnionManorPlayerCount(int leftCount, int rightCount)
    {
        if (null != OnRefreshUnionManorPlayerCount)
        {
            OnRefreshUnionManorPlayerCount(leftCount, rightCount);
        }
    }

    /// <summary>
    /// leftOrRight true means the left side, the player's union; only slots whose player ID changed
    /// are sent.
    /// </summary>
    public void RefreshManorWaitingFightPlayer(bool leftOrRight, int position, PlayerInfo player)
    {
        if (null != OnRefreshManorWaitingFightPlayer)
        {
            OnRefreshManorWaitingFightPlayer(leftOrRight, position, player);
        }
    }

    public void RefreshUnionManorFightDetail(UnionManorFightDetail umfd)
    {
        if (null != OnRefreshUnionManorFightDetail)
        {
            OnRefreshUnionManorFightDetail(umfd);
        }
    }

    /// <summary>
    /// win is true when the winning union ID equals the player's union ID.
    /// </summary>
    public void RefershFightResultData(bool win, string myUnionName, int myUnionScore, string oppUnionName, int oppUnionScore)
    {
        if (null != OnRefershFightResultData)
        {
            OnRefershFightResultData(win, myUnionName, myUnionScore, oppUnionName, oppUnionScore);
        }
    }

    /// <summary>
    /// Groups count from 1: manors 1 to 6 form group 1 and 7 to 12 group 2. The handler selects
    /// group 1 when the overview opens.
    /// </summary>
    public void SelectUnionGroupID(int groupID)
    {
        if (null != OnSelectUnionGroupID)
        {
            OnSelectUnionGroupID(groupID);
        }
    }

    /// <summary>
    /// hasFight is true when the player's union is either side of the manor's fight; the handler
    /// passes the manor ID as its name, hadBid false and no awards.
    /// </summary>
    public void RefreshUnionManorInfo(uint manorID, string manor, EMobileUnionManorState tiemState, bool hadBid, bool hasFight, string unionName, UIItem[] awards, int bidUnionCount)
    {
        if (null != OnRefreshUnionManorInfo)
        {
            OnRefreshUnionManorInfo(manorID, manor, tiemState, hadBid, hasFight, unionName, awards, bidUnionCount);
        }
    }

    /// <summary>
    /// Ranks run on across pages as pageIndex × page length + i + 1, so with ten-entry pages the
    /// third entry of page 1 is rank 13.
    /// </summary>
    public void RefreshUnionManorBidRank(int manorID, BidRankData[] datas)
    {
        if (null != OnRefreshUnionManorBidRank)
        {
            OnRefreshUnionManorBidRank(manorID, datas);
        }
    }

    public void RefreshUnionBidBox(int allUnionMoney)
    {
        if (null != OnRefreshUnionBidBox)
        {
            OnRefreshUnionBidBox(allUnionMoney);
        }
    }

    /// <summary>
    /// Sent only after a bid is accepted, before the union, map and bids are asked for again.
    /// </summary>
    public void CloseUnionBidBox()
    {
        if (null != OnCloseUnionBidBox)
        {
            OnCloseUnionBidBox();
        }
    }
    #endregion

    #region union
    /// <summary>
    /// When false, the handler stops here, so none of the union window's other refreshes follow.
    /// </summary>
    public void SetUnionType(bool hasUnion)
    {
        if (null != OnSetUnionType)
        {
            OnSetUnionType(hasUnion);
        }
    }

    public void RefreshMyUnionInfos(UnionInfoData data)
    {
        if (null != OnRefreshMyUnionInfos)
        {
            OnRefreshMyUnionInfos(data);
        }
    }

    public void RefreshUnionFindData(UnionInfoData data)
    {
        if (null != OnRefreshUnionFindData)
        {
            OnRefreshUnionFindData(data);
        }
    }

    public void AddMyUnionMember(UnionMemberData[] datas, UnionMemberData.Union_Job myJob, int memberCount, int maxCount)
    {
        if (null != OnAddMyUnionMember)
        {
            OnAddMyUnionMember(datas, myJob, memberCount, maxCount);
        }
    }

    public void AddUnionApplyMember(UnionMemberData[] datas, bool refresh)
    {
        if (null != OnAddUnionApplyMember)
        {
            OnAddUnionApplyMember(datas, refresh);
        }
    }

    public void RemoveUnionApplyMember(ulong uid)
    {
        if (null != OnRemoveUnionApplyMember)
        {
            OnRemoveUnionApplyMember(uid);
        }
    }

    public void RefreshUnionSetting(int index)
    {
        if (null != OnRefreshUnionSetting)
        {
            OnRefreshUnionSetting(index);
        }
    }

    /// <summary>
    /// maxCount is the daily donation limit and curCount today's donations.
    /// </summary>
    public void RefreshUnionDonateResInfo(int unionMoney, int curCount, int maxCount, int myContribution)
    {
        if (null != OnRefreshUnionDonateResInfo)
        {
            OnRefreshUnionDonateResInfo(unionMoney, curCount, maxCount, myContribution);
        }
    }

    public void RefreshUnionShopInfo(int myContribution, uint updateTime)
    {
        if (null != OnRefreshUnionShopInfo)
        {
            OnRefreshUnionShopInfo(myContribution, updateTime);
        }
    }

    public void RefreshUnionShopItem(UnionItem item)
    {
        if (null != OnRefreshUnionShopItem)
        {
            OnRefreshUnionShopItem(item);
        }
    }

    /// <summary>
    /// Bosses past passedBossIndex come locked; isUnionBossOpen is true while fight times remain.
    /// </summary>
    public void SetUnionBossList(UnionBossUI[] bosses, UnionMemberData.Union_Job myunionjob, bool isUnionBossOpen)
    {
        if (null != OnSetUnionBossList)
        {
            OnSetUnionBossList(bosses, myunionjob, isUnionBossOpen);
        }
    }

    /// <summary>
    /// curkill is passedBossIndex capped at the number of bosses, and maxkill is that number.
    /// </summary>
    public void RefreshUnionBossMenuInfo(string unionName, int curkill, int maxkill, int unionMoney)
    {
        if (null != OnRefreshUnionBossMenuInfo)
        {
            OnRefreshUnionBossMenuInfo(unionName, curkill, maxkill, unionMoney);
        }
    }

    public void SetUnionBuffEffect(EBuffTypeInUnion type, float dur)
    {
        if (null != OnSetUnionBuffEffect)
        {
            OnSetUnionBuffEffect(type, dur);
        }
    }

    /// <summary>
    /// curIndex is the start index the page was asked from.
    /// </summary>
    public void RefreshUnionJoinDatas(int curIndex, UnionInfoData[] data)
    {
        if (null != OnRefreshUnionJoinDatas)
        {
            OnRefreshUnionJoinDatas(curIndex, data);
        }
    }

    /// <summary>
    /// Stays active until the server marks the list's end.
    /// </summary>
    public void SetNextJoinUnionBtnActive(bool active)
    {
        if (null != OnSetNextJoinUnionBtnActive)
        {
            OnSetNextJoinUnionBtnActive(active);
        }
    }

    /// <summary>
    /// Sent only while the current fight has time left; the boss is looked up from a 1-based
    /// fighting index.
    /// </summary>
    public void RefreshUnionBossFighting(UnionBossUI boss, uint remainTime)
    {
        if (null != OnRefreshUnionBossFighting)
        {
            OnRefreshUnionBossFighting(boss, remainTime);
        }
    }

    public void RefreshUnionBossKillFastest(MobileUnionBossFastestKillInfo[] killinfos)
    {
        if (null != OnRefreshUnionBossKillFastest)
        {
            OnRefreshUnionBossKillFastest(killinfos);
        }
    }
    #endregion
}

using System;
using System.Collections.Generic;
using UnityEngine;

public partial class GUIGlobalEvent
{
    #region union manor
    public void AddBuff(int index, int buffId, float leftTime, bool isBuff)
    {
        if (null != OnAddBuff)
        {
            OnAddBuff(index, buffId, leftTime, isBuff);
        }
    }

    public void InitJoinManorFightUnions(string leftUnionName, string rightUnionName, PlayerInfo[] leftPlayers, PlayerInfo[] rightPlayers, uint leftTime)
    {
        if (null != OnInitJoinManorFightUnions)
        {
            OnInitJoinManorFightUnions(leftUnionName, rightUnionName, leftPlayers, rightPlayers, leftTime);
        }
    }

    public void RefreshUnionManorPlayerCount(int leftCount, int rightCount)
    {
        if (null != OnRefreshUnionManorPlayerCount)
        {
            OnRefreshUnionManorPlayerCount(leftCount, rightCount);
        }
    }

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

    public void RefershFightResultData(bool win, string myUnionName, int myUnionScore, string oppUnionName, int oppUnionScore)
    {
        if (null != OnRefershFightResultData)
        {
            OnRefershFightResultData(win, myUnionName, myUnionScore, oppUnionName, oppUnionScore);
        }
    }

    public void SelectUnionGroupID(int groupID)
    {
        if (null != OnSelectUnionGroupID)
        {
            OnSelectUnionGroupID(groupID);
        }
    }
    #endregion
}

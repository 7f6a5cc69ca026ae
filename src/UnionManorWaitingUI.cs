/*
 * Drives the manor waiting menu, where two unions' player slots sit side by side under a shared
 * countdown. InitJoinManorFightUnions sets the union names, reuses or clones a slot per player on
 * each side, and counts occupied slots. It then starts a TimeCoolDown that drives the slider and
 * tells the global handler when time runs out. Later events update the counts, or one slot by side
 * and position, through the slot lists built during that call. The three handlers added in
 * InitMenuProc are removed in DestroyMenuProc.
 */
using UnityEngine;
using System.Collections.Generic;

public class UnionManorWaitingUI : UILogicBase<UnionManorWaitingUI>
{
    public UnionManorWaitingAccessor m_accessor;

    /// <summary>
    /// Slots per side, found by index. They persist across repeated initialisation and are cleared
    /// only on destroy.
    /// </summary>
    private List<ManorWaitingPlayerElemt> leftPlayerList = new List<ManorWaitingPlayerElemt>();
    private List<ManorWaitingPlayerElemt> rightPlayerList = new List<ManorWaitingPlayerElemt>();
    /// <summary>
    /// Current countdown, replaced on each InitJoinManorFightUnions.
    /// </summary>
    private TimeCoolDown tcd;
    /// <summary>
    /// Total countdown length, used as the slider's denominator.
    /// </summary>
    private uint m_leftTime;

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get
        {
            return GUIMenuConfig.E_UINameType.MenuUnionManorWaiting;
        }
    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (uiCtrlObj != null)
        {
            m_accessor = uiCtrlObj.GetComponent<UnionManorWaitingAccessor>();
        }

        GUIGlobalEvent.Instance().OnInitJoinManorFightUnions += InitJoinManorFightUnions;
        GUIGlobalEvent.Instance().OnRefreshUnionManorPlayerCount += RefreshUnionPlayerCount;
        GUIGlobalEvent.Instance().OnRefreshManorWaitingFightPlayer += RefreshWaitingFightPlayer;

        GUIHelper.OpenChatUI(E_Chat_Region.Manor_Wait);
    }

    /// <summary>
    /// Clearing the slot lists makes a reopened menu clone new slots instead of finding old ones by
    /// index.
    /// </summary>
    protected override void DestroyMenuProc()
    {
        ComponentSingleton<ChatUI>.Ins.Hide(false);

        leftPlayerList.Clear();
        rightPlayerList.Clear();

        GUIGlobalEvent.Instance().OnInitJoinManorFightUnions -= InitJoinManorFightUnions;
        GUIGlobalEvent.Instance().OnRefreshUnionManorPlayerCount -= RefreshUnionPlayerCount;
        GUIGlobalEvent.Instance().OnRefreshManorWaitingFightPlayer -= RefreshWaitingFightPlayer;
        base.DestroyMenuProc();
    }

    /// <summary>
    /// Writes both counts as given: occupied counts from InitJoinManorFightUnions, or the values
    /// carried by the count event.
    /// </summary>
    private void RefreshUnionPlayerCount(int leftCount, int rightCount)
    {
        m_accessor.m_leftPlayerCount.text = leftCount.ToString();
        m_accessor.m_rightPlayerCount.text = rightCount.ToString();
    }

    /// <summary>
    /// Occupied counts start at 0 and stay 0 for a null side.
    /// </summary>
    private void InitJoinManorFightUnions(string leftUnionName, string rightUnionName, PlayerInfo[] leftPlayers, PlayerInfo[] rightPlayers, uint leftTime)
    {
        m_accessor.m_leftUnionName.text = leftUnionName;
        m_accessor.m_rightUnionName.text = rightUnionName;

        int leftCount = 0, rightCount = 0;

        if (leftPlayers != null)
        {
            SetPlayerElements(leftPlayers, m_accessor.m_leftPlayerEX, true, ref leftCount);
        }
        if (rightPlayers != null)
        {
            SetPlayerElements(rightPlayers, m_accessor.m_rightPlayerEX, false, ref rightCount);
        }

        RefreshUnionPlayerCount(leftCount, rightCount);
        
        m_leftTime = leftTime;
        
        // The timer text, the slider updates and the time-up notification all hang off this one
        // TimeCoolDown.
        tcd = TimeCoolDown.Begin(m_accessor.m_tiemerLabel, leftTime);
        tcd.mTimeType = TimeCoolDown.TimeType.FormatCountDown;
        tcd.OnUpdate = UpdateSlider;
        tcd.OnFinish = () => { GUIGlobalEventHandler.Instance().ManorWaitingTimeUp(); };
    }

    /// <summary>
    /// Writes the slider only on every 20th frame. The value is CountTimeSpan seconds over the
    /// total, so 30 of 120 gives 0.25; a total of 0 skips the update rather than divide by it.
    /// </summary>
    private void UpdateSlider()
    {
        if (Time.frameCount % 20 == 0 && tcd != null && tcd.enabled && m_leftTime != 0)
        {
            float sliderValue = (float)tcd.CountTimeSpan.TotalSeconds / m_leftTime;
            m_accessor.m_timeSlider.value = sliderValue;
        }
    }

    /// <summary>
    /// Counts slots whose player ID is nonzero into count. It then sizes the side's background and
    /// shifts the table's parent by the player count.
    /// </summary>
    private void SetPlayerElements(PlayerInfo[] players, UITableEX ex, bool leftOrRight, ref int count)
    {
        if (ex!=null)
        {
            // The list is chosen by comparing ex with the left table, not by leftOrRight; in the
            // shown callers the two agree.
            List<ManorWaitingPlayerElemt> dataList = ex == m_accessor.m_leftPlayerEX ? leftPlayerList : rightPlayerList;
            for (int i = 0, len = players.Length; i < len; i++)
			{
                // Slots with an index at or beyond players.Length are left untouched.
                ManorWaitingPlayerElemt elemt = dataList.Find(x => x.index == i);
                if (elemt == null)
                {
                    Transform transformClone = ex.Add(string.Empty, true);
                    // Reparenting and resetting the transform puts the clone at the table origin
                    // with unit scale and no rotation.
                    transformClone.parent = ex.transform;
                    transformClone.localPosition = Vector3.zero;
                    transformClone.localScale = Vector3.one;
                    transformClone.localRotation = Quaternion.identity;
                    elemt = transformClone.GetComponent<ManorWaitingPlayerElemt>();
                    dataList.Add(elemt);
                }

                if (elemt!=null)
                {
                    if (players[i].ID!=0)
                    {
                        count++;
                    }
                    elemt.index = i;
                    SetPlayerElement(elemt, players[i]);
                }
			}

            // The background grows by 125 per player beyond the first, from a base of 231: 1
            // player gives 231 and 3 players give 481. An empty array is clamped to the base.
            int addValue = players.Length - 1;
            if (addValue < 0)
            {
                addValue = 0;
            }
            if (leftOrRight)
            {
                m_accessor.m_leftBG.height = 231 + 125 * addValue;
                Vector3 localPos = m_accessor.m_leftPlayerEX.transform.parent.localPosition;
                // The parent moves up 40 per extra player, so 3 players give 80. This value is not
                // clamped, so an empty array gives -40.
                localPos.y = (players.Length - 1) * 40;
                m_accessor.m_leftPlayerEX.transform.parent.localPosition = localPos;
            }
            else
            {
                m_accessor.m_rightBG.height = 231 + 125 * addValue;
                Vector3 localPos = m_accessor.m_rightPlayerEX.transform.parent.localPosition;
                localPos.y = (players.Length - 1) * 40;
                m_accessor.m_rightPlayerEX.transform.parent.localPosition = localPos;
            }
        }
    }

    /// <summary>
    /// ID 0 marks an empty slot and shows the empty view. Otherwise the slot gets a job-type icon,
    /// the name followed by " Lv " and the level, and the fighting value.
    /// </summary>
    private void SetPlayerElement(ManorWaitingPlayerElemt mwpe, PlayerInfo player)
    {
        if (player.ID == 0)
        {
            GUIHelper.ShowActive(mwpe.m_noPlayer, true);
            GUIHelper.ShowActive(mwpe.m_hasPlayer, false);
        }
        else
        {
            GUIHelper.ShowActive(mwpe.m_noPlayer, false);
            GUIHelper.ShowActive(mwpe.m_hasPlayer, true);
            mwpe.m_icon.spriteName = GUIHelper.GetSquareIconName((E_JOB_TYPE)player.JobType);
            mwpe.m_level.text = player.Name + " Lv " + player.Level.ToString();
            mwpe.m_force.text = player.Fighting.ToString();
        }
    }

    /// <summary>
    /// Updates one slot without changing the counts. A position with no slot is ignored, so the
    /// slot must already exist from InitJoinManorFightUnions.
    /// </summary>
    private void RefreshWaitingFightPlayer(bool leftOrRight, int position, PlayerInfo player)
    {
        List<ManorWaitingPlayerElemt> dataList = leftOrRight ? leftPlayerList : rightPlayerList;
        ManorWaitingPlayerElemt elemt = dataList.Find(x => x.index == position);
        if (elemt!=null)
        {
            SetPlayerElement(elemt, player);
        }
    }
}

/*
 * Shows the end-of-battle statistics screen for the sacred ruins mode: the win or loss banner,
 * reward slots for each side and a ranked table of up to ten players. InitMenuProc binds the
 * accessor, subscribes to two global events and builds ten table rows through the wrap helper. The
 * wrap helper's SetInfo callback caches each row's UIVisitor and hides it. The battle-statistic
 * event fills the result, rewards and side tinting at once. The player-info event waits 0.8 s,
 * sorts players by points and animates the rows in one after another.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class SacredRuinsBattleStatisticUI : UILogicBase<SacredRuinsBattleStatisticUI>
{
    public SacredRuinsBattleStatisticAccessor m_accessor = null;
    /// <summary>
    /// Row visitors in creation order. RefreshPlayerInfo indexes this list by rank, so it needs an
    /// entry for every rank from 0 to 9.
    /// </summary>
    private List<UIVisitor> m_playerInfoMonos = new List<UIVisitor>();

    protected override GUIMenuConfig.E_UINameType MyMenuType
    {
        get { return GUIMenuConfig.E_UINameType.MenuSacredRuinsBattleStatistic; }
    }

    protected override bool GameCameraMark
    {
        get { return true; }
    }

    protected override void InitMenuProc()
    {
        base.InitMenuProc();
        if (null != uiCtrlObj)
        {
            m_accessor = uiCtrlObj.GetComponent<SacredRuinsBattleStatisticAccessor>();
        }

        // Each subscription here has a matching removal in DestroyMenuProc. A handler added in one
        // place must be removed in the other, or the global event keeps calling into a destroyed
        // menu.
        GUIGlobalEvent.Instance().OnSacredRuinsBattleStatistic += HandleSacredRuinsBattleStatistic;
        GUIGlobalEvent.Instance().OnSacredRuinsEndPlayerInfoNoti += HandleSacredRuinsEndPlayerInfoNoti;

        GUIHelper.CreateBlackBG(m_accessor.transform);
        UIPanel overAllPanel = m_accessor.GetComponent<UIPanel>();

        InitUI();
    }

    protected override void DestroyMenuProc()
    {
        GUIGlobalEvent.Instance().OnSacredRuinsBattleStatistic -= HandleSacredRuinsBattleStatistic;
        GUIGlobalEvent.Instance().OnSacredRuinsEndPlayerInfoNoti -= HandleSacredRuinsEndPlayerInfoNoti;
        base.DestroyMenuProc();
    }

    private void InitUI()
    {
        m_playerInfoMonos.Clear();

        // Requests ten rows, and SetInfo runs for each created row to fill m_playerInfoMonos. The
        // list is cleared first so that a re-init does not append duplicates.
        m_accessor.m_StatisticInfoWrapAssist.Create(10, 10, m_accessor.m_StatisticItem, SetInfo);

        // The result icon stays hidden until SetBattleResult reveals and tweens it.
        GUIHelper.ShowActive(m_accessor.m_ResultIcon.transform, false);
    }

    /// <summary>
    /// Records the row's visitor and starts the row hidden, so unused ranks never show before data
    /// arrives.
    /// </summary>
    private void SetInfo(Transform t, int index)
    {
        var visitor = t.GetComponent<UIVisitor>();
        m_playerInfoMonos.Add(visitor);

        GUIHelper.ShowActive(t, false);
    }

    /// <summary>
    /// When index is below maxIndex (the player count), fills and shows the row; otherwise hides
    /// it. playerInfo is read only in the first branch, so it may be null for unused rows.
    /// </summary>
    private void RefreshPlayerInfo(CrossBattleEndPlayerInfo playerInfo, int index, int maxIndex)
    {
        var visitor = m_playerInfoMonos[index];
        if (index < maxIndex)
        {
            GUIHelper.ShowActive(visitor.transform, true);
            visitor.labels[0].text = playerInfo.roleName;
            visitor.labels[1].text = GUIHelper.GetJobStr((E_JOB_TYPE)playerInfo.roleJob);
            visitor.labels[2].text = playerInfo.roleLv.ToString();
            visitor.labels[3].text = playerInfo.roleFighting.ToString();
            visitor.labels[4].text = playerInfo.killNum.ToString();
            visitor.labels[5].text = playerInfo.dieNum.ToString();
            visitor.labels[6].text = playerInfo.saveHalidomNum.ToString();
            visitor.labels[7].text = playerInfo.point.ToString();
            Color color = Color.white;
            // The local player's row, matched by name, stays white. Other rows are tinted blue or
            // orange by group.
            if (playerInfo.roleName != MyPlayerInfo.Instance().Name)
            {
                color = playerInfo.groupType == (byte)E_SacredRuinsGroupType.Blue ? GUIHelper.MakeColor(85, 203, 223) : GUIHelper.MakeColor(223, 117, 57);
            }
            for (int i = 0; i < visitor.labels.Length; ++i)
            {
                visitor.labels[i].color = color;
            }

            visitor.sprites[0].spriteName = playerInfo.groupType == (byte)E_SacredRuinsGroupType.Blue ? "lantiao" : "hongtiao";

            // Rows are 37 units apart, so rank 2 slides from y -111 to -74 in 0.2 s.
            var tw = TweenPosition.Begin(visitor.gameObject, 0.2f, new Vector3(0, -37 * index, 0));
            tw.from = new Vector3(0, -37 * index - 37, 0);
            // Chains the reveal: when this row's tween ends, the next row is shown. The last used
            // row adds no callback, and the delegate is registered as one-shot.
            if (index + 1 < maxIndex)
            {
                EventDelegate.Add(tw.onFinished, () =>
                    {
                        GUIHelper.ShowActive(m_playerInfoMonos[index + 1].transform, true);
                    }, true);
            }

            // Every row except the first is hidden right after its tween is set up. Only rank 0
            // shows at first, and the rest appear in turn through the callbacks above.
            if (index != 0)
            {
                GUIHelper.ShowActive(visitor.transform, false);
            }
        }
        else
        {
            GUIHelper.ShowActive(visitor.transform, false);
        }
    }

    /// <summary>
    /// Only 1 counts as a win for the icon, voice, chests and victory frame, while the failure
    /// frame is highlighted only for 0.
    /// </summary>
    void SetBattleResult(int selfGroupResult)
    {
        //selfGroupResult: 1胜 0负
        m_accessor.m_ResultIcon.spriteName = selfGroupResult == 1 ? "shengli" : "shibai";
        var voiceName = selfGroupResult == 1 ? "shengli" : "shibai";
        BattleHelper.PlayVoice(voiceName);
        m_accessor.m_ResultIcon.MakePixelPerfect();
        // Group 0 gets the first faction title and the blue icon; any other value gets the second
        // title and the red icon.
        m_accessor.m_GroupType.spriteName = MyPlayerInfo.Instance().SacredRuinsGroupType == 0 ? "caijuzheyihui" : "xiseshengjiaojun";
        m_accessor.m_GroupType.MakePixelPerfect();
        m_accessor.m_GroupTypeIcon.spriteName = MyPlayerInfo.Instance().SacredRuinsGroupType == 0 ? "blue_s" : "red_s";
        m_accessor.m_GroupTypeIcon.MakePixelPerfect();

        GUIHelper.ShowActive(m_accessor.m_ResultIcon.transform, true);
        // Zeroing the scale keeps the icon from showing at full size before the 0.5 s delay ends.
        // The tween then shrinks it from 4x to 1x over 0.3 s.
        m_accessor.m_ResultIcon.transform.localScale = Vector3.zero;
        var ts = TweenScale.Begin(m_accessor.m_ResultIcon.gameObject, 0.3f, Vector3.one);
        ts.delay = 0.5f;
        ts.from = new Vector3(4, 4, 4);

        // The chest on the winning side shows open, and its frame uses the first background.
        m_accessor.m_victoryBox.spriteName = selfGroupResult == 1 ? "宝箱银质开" : "宝箱银质关";
        m_accessor.m_failureBox.spriteName = selfGroupResult == 1 ? "宝箱银质关" : "宝箱银质开";
        m_accessor.m_victoryBg.spriteName = selfGroupResult == 1 ? "feixukuang1" : "feixukuang2";
        m_accessor.m_failureBg.spriteName = selfGroupResult == 0 ? "feixukuang1" : "feixukuang2";
        m_accessor.m_victoryBg.MakePixelPerfect();
        m_accessor.m_failureBg.MakePixelPerfect();

    }

    /// <summary>
    /// Tints every sprite and label under go: white when enable is true, light grey (214, 214, 214)
    /// when it is false.
    /// </summary>
    private void SetItemBlack(GameObject go, bool enable)
    {
        UISprite[] sprites = go.GetComponentsInChildren<UISprite>();
        for (int i = 0; i < sprites.Length; i++)
        {
            sprites[i].color = enable ? Color.white : GUIHelper.MakeColor(214, 214, 214);
        }

        UILabel[] labels = go.GetComponentsInChildren<UILabel>();
        for (int i = 0; i < labels.Length; i++)
        {
            labels[i].color = enable ? Color.white : GUIHelper.MakeColor(214, 214, 214);
        }
    }

    /// <summary>
    /// Rewards for both sides are always filled. The tint keeps the block that matches the local
    /// group's outcome white and dims the other.
    /// </summary>
    void HandleSacredRuinsBattleStatistic(int selfGroupResult, CrossBattleEndRewardItem[] winRewards, CrossBattleEndRewardItem[] loseRewards)
    {
        Debug.Log("神圣废墟战斗结果： " + selfGroupResult);
        SetBattleResult(selfGroupResult);

        RefreshAwards(1, winRewards);
        RefreshAwards(0, loseRewards);
        SetItemBlack(m_accessor.m_victoryItem, selfGroupResult == 1);
        SetItemBlack(m_accessor.m_failureItem, selfGroupResult == 0);
    }

    void HandleSacredRuinsEndPlayerInfoNoti(byte num, CrossBattleEndPlayerInfo[] players)
    {
        // The delayed refresh runs as a coroutine on this menu, so it stops if the menu's object
        // is destroyed or deactivated.
        StartCoroutine(DelayRefresh(num, players));
    }

    IEnumerator DelayRefresh(byte num, CrossBattleEndPlayerInfo[] players)
    {
        yield return new WaitForSeconds(0.8f);
        List<CrossBattleEndPlayerInfo> playerInfoList = new List<CrossBattleEndPlayerInfo>();
        for (int i = 0; i < players.Length; i++)
        {
            // Only the first num entries are kept; for example, num 6 with an array of 10 uses
            // players[0] to players[5].
            if (i < num)
            {
                playerInfoList.Add(players[i]);
            }
        }

        // Sorts highest points first, so points 40, 90, 65 become 90, 65, 40. List.Sort is
        // unstable, so tied players may swap order.
        playerInfoList.Sort((a, b) =>
            {
                if (a.point < b.point)
                    return 1;
                return a.point == b.point ? 0 : -1;
            });

        // Visits all ten rows, so rows left over from an earlier refresh are hidden when fewer
        // players arrive.
        for (int i = 0; i < 10; i++)
        {
            CrossBattleEndPlayerInfo playerInfo = null;
            if (i < playerInfoList.Count)
            {
                playerInfo = playerInfoList[i];
            }
            RefreshPlayerInfo(playerInfo, i, playerInfoList.Count);
        }
    }

    void RefreshAwards(int type, CrossBattleEndRewardItem[] rewards)
    {
        List<UIVisitor> awardList = null;
        // Type 1 picks the victory slots; any other value picks the failure slots.
        awardList = type == 1 ? m_accessor.m_victoryAwardList : m_accessor.m_failureAwardList;

        for (int i = 0; i < awardList.Count; i++)
        {
            // A slot shows only if a reward at its position has a non-zero itemID. A null array
            // hides every slot, and rewards beyond the slot count are ignored.
            if (rewards != null && i < rewards.Length && rewards[i].itemID != 0)
            {
                GUIHelper.ShowActive(awardList[i].transform, true);
                Debug.Log("神圣废墟奖励数据： " + "ID " + rewards [i].itemID + "数量： " + rewards [i].itemNum);
                SetAwardValue(awardList[i], rewards[i].itemID, rewards[i].itemNum);
            }
            else
            {
                GUIHelper.ShowActive(awardList[i].transform, false);
            }
        }
    }

    private void SetAwardValue(UIVisitor visitor, uint itemID, int count)
    {
        ItemConfig cfg = ItemConfigManager.Instance().GetItemConfigFromCSV(itemID);
        // If the item config is missing, the slot stays visible with whatever it showed before.
        if (cfg != null)
        {
            GUIHelper.FormatEquipView(visitor.sprites[0], cfg, visitor.sprites[1], true);
            visitor.labels[1].text = count.ToString();
        }
    }

    void CloseBtnOnClick()
    {
        // The leave request is sent before hiding, without waiting for a reply.
        NetworkProxy.SendLeaveCopyRequest();
        Hide(true);
    }
}

using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class UnionTests
{
    static UIVisitor Row(UnionManorFightUI ui, int index)
    {
        return ui.m_accessor.m_MF_detailInfoEX.GetComponentsInChildren<UIVisitor>().First(v => v.Index == index);
    }

    [Fact]
    public void ManorFightOverviewEnterWaitAndResult()
    {
        using (Play p = new Play().LogIn())
        {
            p.Server.FightCountdown = TimeSpan.FromSeconds(2);
            p.Server.FightLength = TimeSpan.FromMinutes(10);
            UnionManorFightUI ui = ComponentSingleton<UnionManorFightUI>.Ins;
            GUIGlobalEventHandler.Instance().RequestManorFightMenu();
            Play.RunUntil(() => ui.IsShow && ui.m_accessor.m_MF_detailInfoEX.GetComponentsInChildren<UIVisitor>().Length == 6);
            UnionManorFightAccessor acc = ui.m_accessor;
            Assert.Equal("alice Union", acc.m_MF_left_UnionName.text);
            Assert.Equal("Rival Union", acc.m_MF_right_UnionName.text);
            Assert.Equal("Group 1", acc.m_leftBtnEx.GetComponentsInChildren<UIVisitor>()[0].labels[0].text);
            // Manor 1 held by the player's union, 2 open to enter, 3 held by the rival.
            Assert.Equal("sheng", Row(ui, 1).sprites[0].spriteName);
            Assert.Equal("alice Union holds it", Row(ui, 1).labels[4].text);
            Assert.Equal("jinru", Row(ui, 2).sprites[0].spriteName);
            Assert.Equal("Enter", Row(ui, 2).labels[3].text);
            Assert.StartsWith("Enter within 00:00:0", Row(ui, 2).labels[2].text);
            Assert.Equal("fu", Row(ui, 3).sprites[0].spriteName);

            // A fight that can't be entered takes no click.
            Row(ui, 3).gameObject.SendMessage("OnClick");
            Play.Frames(5);
            Assert.DoesNotContain(CGMobileUnionFightReq.wCmd, p.Received());

            // Entering manor 2 opens its waiting room: the player's union on the left.
            UnionManorWaitingUI waiting = ComponentSingleton<UnionManorWaitingUI>.Ins;
            Row(ui, 2).gameObject.SendMessage("OnClick");
            Play.RunUntil(() => waiting.IsShow);
            Play.Frames(1);
            UnionManorWaitingAccessor wacc = waiting.m_accessor;
            Assert.Equal("alice Union", wacc.m_leftUnionName.text);
            Assert.Equal("Rival Union", wacc.m_rightUnionName.text);
            Assert.Equal("1", wacc.m_leftPlayerCount.text);
            Assert.Equal("2", wacc.m_rightPlayerCount.text);
            Assert.Equal("00:02", wacc.m_tiemerLabel.text);
            Assert.Contains("alice@mail.com Lv 1", wacc.m_leftPlayerEX.GetComponentsInChildren<UILabel>().Select(l => l.text));

            // The countdown runs out: the room closes and the overview shows the fight going on,
            // its rows refreshed in place.
            Thread.Sleep(2100);
            Play.RunUntil(() => !waiting.IsShow && Row(ui, 2).labels[2].text == "Fighting");
            Assert.Equal("Fighting", Row(ui, 2).labels[2].text);
            Assert.Equal(6, acc.m_MF_detailInfoEX.GetComponentsInChildren<UIVisitor>().Length);

            // Once the fight is over the overview shows its result: 100 against the rival's 200.
            p.Server.FightLength = TimeSpan.Zero;
            GUIGlobalEventHandler.Instance().RequestManorFightMenu();
            Play.RunUntil(() => acc.m_fight_result_root.gameObject.activeSelf && Row(ui, 2).sprites[0].spriteName == "fu");
            Assert.Equal("Your union lost the fight.", acc.m_FR_resultExplain.text);
            Assert.Equal("shibai", acc.m_FR_result_Icon.spriteName);
            Assert.Equal("100", acc.m_FR_leftUnionScore.text);
            Assert.Equal("200", acc.m_FR_rightUnionScore.text);
            Assert.Equal("Rival Union holds it", Row(ui, 2).labels[4].text);

            Play.Click(ui, "BackBtnOnClick");
            Assert.False(ui.IsShow);
        }
    }

    [Fact]
    public void FightStatesOfAManorForThePlayersUnion()
    {
        MobileUnionSingleManorInfo m = new MobileUnionSingleManorInfo { manorId = 14, firstUnionID = 7, secondUnionID = 8, secondUnionTotalScore = 300 };
        m.manorState = (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE;
        m.fightStateCountdownTime = 30;
        UnionManorFightDetail d = GUIGlobalEventHandler.ToFightDetail(m, 8);
        Assert.Equal(new[] { 3, 2, 300, 30 }, new[] { d.GroupID, d.ID, d.fihgtScore, (int)d.beginLeftTime });
        Assert.Equal(E_Union_Manor_FightState.Enter, d.state);
        Assert.Equal(E_Union_Manor_FightState.WAITING, GUIGlobalEventHandler.ToFightDetail(m, 9).state);
        Assert.Equal(E_Union_Manor_FightState.WAITING, GUIGlobalEventHandler.ToFightDetail(m, 0).state);
        m.manorState = (int)EMobileUnionManorState.MUMS_FIGHT_STAE;
        Assert.Equal(E_Union_Manor_FightState.FIGHTING, GUIGlobalEventHandler.ToFightDetail(m, 8).state);
        m.manorState = (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE;
        Assert.Equal(E_Union_Manor_FightState.WAITING, GUIGlobalEventHandler.ToFightDetail(m, 8).state);
        m.occupyUnionID = 8;
        Assert.Equal(E_Union_Manor_FightState.WIN, GUIGlobalEventHandler.ToFightDetail(m, 8).state);
        Assert.Equal(E_Union_Manor_FightState.FAIL, GUIGlobalEventHandler.ToFightDetail(m, 7).state);
    }

    [Fact]
    public void CountdownReachesZeroOnceAndCanStartAgain()
    {
        Play.Start();
        UILabel label = new GameObject("timer").AddComponent<UILabel>();
        int finished = 0;
        TimeCoolDown tcd = TimeCoolDown.Begin(label, 61);
        tcd.mTimeType = TimeCoolDown.TimeType.FormatCountDown;
        tcd.OnFinish = () => finished++;
        Play.Frames(31);
        Assert.Equal("01:00", label.text);
        Assert.Equal(60, (int)Math.Round(tcd.CountTimeSpan.TotalSeconds));
        tcd = TimeCoolDown.Begin(label, 1);
        tcd.OnFinish = () => finished++;
        Play.Frames(40);
        Assert.Equal("0", label.text);
        Assert.False(tcd.enabled);
        Assert.Equal(1, finished);
    }

    [Fact]
    public void UnionBuffsOnlyInCopiesAndWorldBoss()
    {
        Play.Start();
        int added = 0;
        GUIGlobalEvent.AddBuffDelegate count = (i, id, t, b) => added++;
        GUIGlobalEvent.Instance().OnAddBuff += count;
        UnionBuffBattle buffs = new GameObject("UnionBuff").AddComponent<UnionBuffBattle>();
        GameInfo.Instance().LevelType = ELevelType.PVE;
        buffs.Create();
        Assert.True(buffs.gameObject.activeSelf);
        GameInfo.Instance().LevelType = ELevelType.City;
        buffs.Create();
        Assert.False(buffs.gameObject.activeSelf);
        // No blessing is active for the player, so none is added.
        Assert.Equal(0, added);
        GUIGlobalEvent.Instance().OnAddBuff -= count;
    }
}

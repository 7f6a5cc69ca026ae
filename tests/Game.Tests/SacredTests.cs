/*
 * Exercises the sacred ruins cross battle from the client side. Two tests drive matching through
 * GUIGlobalEventHandler requests against Play's server, recording what GUIGlobalEvent reports
 * through temporary handlers, then read the results screen; the third opens that screen alone and
 * feeds it end-of-battle rows. Rows built here carry no prefab widgets, so StatisticScreen waits
 * for the screen and gives each row eight labels and one sprite through Equip, and ShownRows reads
 * text back from active rows only.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class SacredTests
{
    /// <summary>Gives a blank row the widgets its prefab would hold.</summary>
    internal static void Equip(UIVisitor v, int labels, int sprites)
    {
        // Each widget is a new child object of the row, named label0, label1 and so on, and the
        // arrays are replaced rather than extended.
        v.labels = Enumerable.Range(0, labels).Select(i => Child<UILabel>(v.transform, "label" + i)).ToArray();
        v.sprites = Enumerable.Range(0, sprites).Select(i => Child<UISprite>(v.transform, "sprite" + i)).ToArray();
    }

    static T Child<T>(Transform parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.parent = parent;
        return go.AddComponent<T>();
    }

    /// <summary>The results screen as the server's battle end opens it, its rows given their widgets.</summary>
    internal static SacredRuinsBattleStatisticAccessor StatisticScreen()
    {
        SacredRuinsBattleStatisticUI ui = ComponentSingleton<SacredRuinsBattleStatisticUI>.Ins;
        // Waits at most RunUntil's frame limit; the rows are equipped whether or not the screen
        // showed by then.
        Play.RunUntil(() => ui.IsShow);
        SacredRuinsBattleStatisticAccessor acc = ui.m_accessor;
        // Iterates the wrap assist's direct children, each expected to hold a UIVisitor.
        foreach (Transform row in acc.m_StatisticInfoWrapAssist.transform)
            Equip(row.GetComponent<UIVisitor>(), 8, 1);
        return acc;
    }

    /// <summary>The shown rows' first labels, joined by spaces (the name alone by default).</summary>
    static string[] ShownRows(SacredRuinsBattleStatisticAccessor acc, int labels = 1)
    {
        // With labels = 4 a row reads as name, job, level and fight number, the form the matching
        // tests compare.
        return acc.m_StatisticInfoWrapAssist.GetComponentsInChildren<UIVisitor>().Where(v => v.gameObject.activeSelf).Select(v => string.Join(" ", v.labels.Take(labels).Select(l => l.text))).ToArray();
    }

    [Fact]
    public void QueueCancelQueueAgainGetMatchedAndSeeTheResults()
    {
        using (Play p = new Play().LogIn())
        {
            List<string> seen = new List<string>();
            // Each handler turns an event into one string, so the whole sequence can be compared
            // in order.
            Action<ECrossBattleStatusType, uint> status = (t, s) => seen.Add(t + " " + s);
            Action<bool> match = show => seen.Add("match " + show);
            Action<CopyTeamInfoChg> player = c => seen.Add("slot " + c.roleName + " " + (E_JOB_TYPE)c.roleJob + " " + c.roleLevel + " " + c.scoreMatchInfoOfRole.fightNum);
            GUIGlobalEvent.Instance().OnSacredRuinsOpenStatus += status;
            GUIGlobalEvent.Instance().OnSacredRuinsMatchResult += match;
            GUIGlobalEvent.Instance().OnSacredRuinsMatchPlayerEnd += player;
            // The finally takes the handlers off GUIGlobalEvent's events even when an assertion
            // fails, so later tests don't feed this list.
            try
            {
                GUIGlobalEventHandler.Instance().RequestSacredRuinsGetOpenStatus();
                GUIGlobalEventHandler.Instance().RequestSacredRuinsMecth();
                // Three events: the open status, the match screen shown, and one slot for the
                // player alone in the queue.
                Play.RunUntil(() => seen.Count == 3);
                GUIGlobalEventHandler.Instance().RequestSacredRuinsCancelMecth();
                Play.RunUntil(() => seen.Count == 4);
                Assert.Equal(new[] { "ECBST_OPENING 3600", "match True", "slot alice@mail.com MAGICIAN 1 5000", "match False" }, seen);

                // Two more players wait now: the queue fills both sides and the battle is fought.
                // Each shows with his role's job, level and fight number.
                p.Server.Register("bob", "b");
                p.Server.Register("carol", "c");
                // Job 2 shows as ARCHER; carol keeps the defaults that alice has, MAGICIAN, level
                // 1, fight number 5000.
                p.Server.RoleOf("bob").Job = 2;
                p.Server.RoleOf("bob").Level = 12;
                p.Server.RoleOf("bob").Fighting = 7000;
                seen.Clear();
                GUIGlobalEventHandler.Instance().RequestSacredRuinsMecth();
                SacredRuinsBattleStatisticAccessor acc = StatisticScreen();
                Assert.Equal(new[] { "match True", "slot alice@mail.com MAGICIAN 1 5000", "slot bob ARCHER 12 7000", "slot carol MAGICIAN 1 5000", "match False" }, seen);
            }
            finally
            {
                GUIGlobalEvent.Instance().OnSacredRuinsOpenStatus -= status;
                GUIGlobalEvent.Instance().OnSacredRuinsMatchResult -= match;
                GUIGlobalEvent.Instance().OnSacredRuinsMatchPlayerEnd -= player;
            }
            SacredRuinsBattleStatisticAccessor stat = ComponentSingleton<SacredRuinsBattleStatisticUI>.Ins.m_accessor;
            Play.Frames(40);
            // The player (blue) was on the bigger side and won.
            Assert.Equal("shengli", stat.m_ResultIcon.spriteName);
            Assert.Equal("blue_s", stat.m_GroupTypeIcon.spriteName);
            Assert.Equal(3, ShownRows(stat).Length);
            // Sorted before comparing, as the rows' own order follows their ranking.
            Assert.Equal(new[] { "alice@mail.com MAGICIAN 1 5000", "bob ARCHER 12 7000", "carol MAGICIAN 1 5000" }, ShownRows(stat, 4).OrderBy(n => n));
        }
    }

    [Fact]
    public void AClosedActivityOrANeedlessCancelIsRefused()
    {
        using (Play p = new Play().LogIn())
        {
            p.Server.SacredOpen = false;
            List<string> seen = new List<string>();
            Action<bool> match = show => seen.Add("match " + show);
            Action<ECrossBattleStatusType, uint> status = (t, s) => seen.Add(t + " " + s);
            GUIGlobalEvent.Instance().OnSacredRuinsMatchResult += match;
            GUIGlobalEvent.Instance().OnSacredRuinsOpenStatus += status;
            GUIGlobalEventHandler.Instance().RequestSacredRuinsMecth();
            GUIGlobalEventHandler.Instance().RequestSacredRuinsCancelMecth();
            GUIGlobalEventHandler.Instance().RequestSacredRuinsGetOpenStatus();
            // Of the three requests only the status answers, ECBST_NOT_OPEN; the five extra frames
            // give a late match event time to arrive.
            Play.RunUntil(() => seen.Count == 1);
            Play.Frames(5);
            GUIGlobalEvent.Instance().OnSacredRuinsMatchResult -= match;
            GUIGlobalEvent.Instance().OnSacredRuinsOpenStatus -= status;
            Assert.Equal(new[] { "ECBST_NOT_OPEN 0" }, seen);
            // All three requests still reached the server, counted over both commands.
            Assert.Equal(3, p.Received().Count(c => c == CGMobileCopyTeamReq.wCmd || c == CGCrossBattleStatusReq.wCmd));
        }
    }

    [Fact]
    public void TheResultRowsRankByPointsShowTheFirstNumAndColourBySide()
    {
        // No login and no server: only the program is started, and the screen is opened and fed
        // directly.
        Play.Start();
        MyPlayerInfo.Instance().Name = "me";
        SacredRuinsBattleStatisticUI ui = ComponentSingleton<SacredRuinsBattleStatisticUI>.Ins;
        ui.Show();
        SacredRuinsBattleStatisticAccessor acc = StatisticScreen();
        CrossBattleEndPlayerInfo Row(string name, ushort point, int side) { return new CrossBattleEndPlayerInfo { roleName = name, point = point, groupType = side }; }
        CrossBattleEndRewardItem[] none = new CrossBattleEndRewardItem[0];
        // A battle end with 0 as its first value and no rewards, which leads to the shibai icon
        // and feixukuang2 background asserted below.
        GUIGlobalEvent.Instance().HandleOnSacredRuinsBattleStatistic(0, none, none);
        // Only the first three count; the fourth is past num.
        GUIGlobalEvent.Instance().HandleOnSacredRuinsEndPlayerInfoNoti(3, new[] { Row("a", 5, 1), Row("me", 9, 1), Row("b", 7, 0), Row("c", 99, 0) });
        // Rows appear over frames: after 26 only the top one shows, after 20 more all three,
        // ranked by points as me 9, b 7, a 5.
        Play.Frames(26);
        Assert.Equal(new[] { "me" }, ShownRows(acc));
        Play.Frames(20);
        Assert.Equal(new[] { "me", "b", "a" }, ShownRows(acc));
        UIVisitor[] rows = acc.m_StatisticInfoWrapAssist.GetComponentsInChildren<UIVisitor>();
        // rows follow that rank: me and a are on side 1, b on side 0.
        Assert.Equal(Color.white, rows[0].labels[0].color);
        Assert.Equal(GUIHelper.MakeColor(85, 203, 223), rows[1].labels[0].color);
        Assert.Equal("hongtiao", rows[2].sprites[0].spriteName);
        Assert.Equal("shibai", acc.m_ResultIcon.spriteName);
        Assert.Equal("feixukuang2", acc.m_victoryBg.spriteName);
    }
}

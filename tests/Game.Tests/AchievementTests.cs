/*
 * Drives the achievement screen end to end through a logged-in Play session. Open seeds the fake
 * server's progress, enters the screen through AchievementManager and waits for the first tab's
 * rows. The static helpers look the window, rows and tabs up in the live scene on every call, so
 * they keep working after the screen is closed and opened again. The tests cover the request
 * order, the row texts and sliders, claiming a reward, the server's refusals, tab ordering by
 * waiting rewards, and the static FormatName colouring.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class AchievementTests
{
    static AchievementAccessor Accessor() { return ComponentSingleton<AChievementUI>.Ins.GetWinObj().GetComponent<AchievementAccessor>(); }

    static AchievementVisitor[] Rows() { return Accessor().m_itemsNode.GetComponentsInChildren<AchievementVisitor>(); }

    /// <summary>
    /// First throws when no row carries the id, so a missing achievement fails the test at the
    /// lookup rather than at a later assertion.
    /// </summary>
    static AchievementVisitor Row(int id) { return Rows().First(r => r.ItemID == id); }

    static UIVisitor Tab(int type) { return Accessor().m_BntTable.GetComponentsInChildren<UIVisitor>().First(t => t.Index == type); }

    static string MsgBoxText()
    {
        MSGBoxUI box = ComponentSingleton<MSGBoxUI>.Ins;
        // Returns null while the box is hidden, so stale text from an earlier message is never
        // read; the RunUntil waits treat null as "no message yet".
        return box.IsShow ? box.GetWinObj().GetComponent<MSGBoxAccessor>().m_text.text : null;
    }

    /// <summary>Logs in with the progress given (condition, value pairs), opens the screen as the
    /// program does and waits for the first tab's list.</summary>
    static Play Open(int rows, params int[] progress)
    {
        Play p = new Play().LogIn();
        // The progress is read in pairs, condition then value: Open(2, 46, 1200, 51, 300) sets
        // condition 46 to 1200 and condition 51 to 300.
        for (int i = 0; i < progress.Length; i += 2)
            p.Server.SetAchievementParam(p.Server.Player, progress[i], progress[i + 1]);
        AchievementManager.Instance().OnEnter();
        Play.RunUntil(() => Rows().Length == rows);
        // Ten more frames after the row count is reached let updates that follow the list's
        // arrival run before anything is asserted.
        Play.Frames(10);
        return p;
    }

    [Fact]
    public void TheScreenShowsTheServersAchievementsAndClaimsAFinishedOne()
    {
        using (Play p = Open(2, 46, 1200, 51, 300))
        {
            AChievementUI ui = ComponentSingleton<AChievementUI>.Ins;
            // Filtering the received commands down to the two list requests checks their order:
            // the parameter list is asked for before the achievement list.
            Assert.Equal(new[] { CGMobileAchievementParamListReq.wCmd, CGMobileAchievementListReq.wCmd }, p.Received().Where(c => c == CGMobileAchievementParamListReq.wCmd || c == CGMobileAchievementListReq.wCmd));
            Assert.Equal("Growth", Tab(9).labels[1].text);
            Assert.Equal("chengjiu9", Tab(9).sprites[0].spriteName);
            Assert.True(Tab(9).GetComponent<UIToggle>().value);
            Assert.True(Tab(9).sprites[2].enabled);

            // The finished one comes first; of a condition's tiers only the lowest unclaimed is listed.
            AchievementVisitor done = Row(1), open = Row(2);
            Assert.Equal(new[] { 1, 2 }, Rows().Select(r => r.ItemID));
            Assert.Equal("Reach a fighting power of [afff00]1000[-]", done.labels[0].text);
            Assert.Equal("1200 / 1000", done.labels[1].text);
            // Progress past the target, 1200 of 1000, still fills the slider only to 1.
            Assert.Equal(1f, done.m_UiSilder.value);
            Assert.Equal("50", done.labels[2].text);
            Assert.Equal("crystal", done.sprites[6].spriteName);
            Assert.Equal("ItemAtlas", done.sprites[6].atlas.name);
            Assert.True(done.m_lingjiangBnt.GetComponent<UIButton>().isEnabled);
            Assert.True(done.sprites[0].enabled);
            Assert.Equal("Earn [afff00]5000[-] gold in copies", open.labels[0].text);
            Assert.Equal("300 / 5000", open.labels[1].text);
            // 300 of 5000 gives 0.06, compared to three decimal places.
            Assert.Equal(0.06f, open.m_UiSilder.value, 3);
            Assert.False(open.m_lingjiangBnt.GetComponent<UIButton>().isEnabled);
            Assert.False(open.sprites[0].enabled);

            // The unfinished one's button takes no click; the finished one's reward is claimed.
            open.m_lingjiangBnt.SendMessage("OnClick");
            done.m_lingjiangBnt.SendMessage("OnClick");
            // The button is disabled at the click, before the server answers; the wait on
            // m_OverdueObj covers the answer.
            Assert.False(done.m_lingjiangBnt.GetComponent<UIButton>().isEnabled);
            Play.RunUntil(() => done.m_OverdueObj.activeSelf);
            // A count of one proves the click on the unfinished row sent no request.
            Assert.Equal(1, p.Received().Count(c => c == CGMobileAchievementGetRewardReq.wCmd));
            Assert.Equal(50, BagManager.Instance().getItemTotalNum(1));
            Assert.False(done.m_lingjiangBnt.activeSelf);
            Assert.False(done.sprites[0].enabled);
            // Once claimed, the progress text shows the target, not the 1200 reached.
            Assert.Equal("1000 / 1000", done.labels[1].text);
            Assert.False(Tab(9).sprites[2].enabled);

            // The server refuses what is unfinished or claimed already, and says why.
            GUIGlobalEventHandler.Instance().AchievementPrizes(2);
            Play.RunUntil(() => MsgBoxText() != null);
            Assert.Equal("The achievement is not finished.", MsgBoxText());
            ComponentSingleton<MSGBoxUI>.Ins.Hide();
            GUIGlobalEventHandler.Instance().AchievementPrizes(1);
            Play.RunUntil(() => MsgBoxText() != null);
            Assert.Equal("The reward was claimed already.", MsgBoxText());
            Play.Frames(30);
            Assert.True(done.m_OverdueObj.activeSelf);

            // Opened again, the claimed tier's row moves on to the next tier.
            Play.Click(ui, "ExitAchievementUIOnClick");
            Assert.False(ui.IsShow);
            AchievementManager.Instance().OnEnter();
            Play.RunUntil(() => Rows().Length == 2);
            Play.Frames(10);
            // Row 3, the next tier of condition 46, now leads, with the progress carried over.
            Assert.Equal(new[] { 3, 2 }, Rows().Select(r => r.ItemID));
            Assert.Equal("1200 / 5000", Row(3).labels[1].text);
            Assert.False(Row(3).m_OverdueObj.activeSelf);
            Assert.False(Tab(9).sprites[2].enabled);
            AchievementManager.Instance().OnExit();

            // Another account logging in after her has its own progress and nothing claimed.
            p.Restart().LogIn("bob@mail.com", "pw");
            AchievementManager.Instance().OnEnter();
            // The wait checks the text as well as the count, since two rows are also what the
            // previous account's list shows.
            Play.RunUntil(() => Rows().Length == 2 && Row(1).labels[1].text == "0 / 1000");
            Assert.False(Row(1).m_OverdueObj.activeSelf);
            AchievementManager.Instance().OnExit();
        }
    }

    [Fact]
    public void TheNameFormattingColoursEachBracedPart()
    {
        // With no colour given, each braced part gets afff00.
        Assert.Equal("Kill [afff00]Boss[-]", AChievementUI.FormatName("Kill {Boss}"));
        Assert.Equal("[ff0000]3[-] of [ff0000]5[-]", AChievementUI.FormatName("{3} of {5}", "ff0000"));
        // An empty colour leaves the braced parts bare.
        Assert.Equal("3 of 5", AChievementUI.FormatName("{3} of {5}", ""));
        Assert.Equal("No braces", AChievementUI.FormatName("No braces"));
        Assert.Equal("", AChievementUI.FormatName(null));
    }

    [Fact]
    public void TheFirstTabWithARewardLeadsAndEachTabListsItsOwn()
    {
        // Condition 68 at 10, 42 at 1 and 69 at 4; only one row shows on the Skill tab.
        using (Play p = Open(1, 68, 10, 42, 1, 69, 4))
        {
            // Skill and PVP have rewards waiting: they move to the front, and Skill, the first, is current.
            UIVisitor[] tabs = Accessor().m_BntTable.GetComponentsInChildren<UIVisitor>();
            Assert.Equal(new[] { 10, 7 }, tabs.Take(2).Select(t => t.Index));
            Assert.Equal(10, tabs.Length);
            Assert.True(Tab(10).GetComponent<UIToggle>().value);
            Assert.False(Tab(9).GetComponent<UIToggle>().value);
            // The Skill tab lists the achievements of the player's job alone.
            Assert.Equal("Swipe [afff00]10[-] QTEs as a [afff00]Mage[-]", Row(4).labels[0].text);

            // PVP's rank list and the Temple type count as done or not, not by their progress.
            Tab(7).gameObject.SendMessage("OnClick");
            // Waiting on the item id as well as the count matters, because the previous tab also
            // lists one row.
            Play.RunUntil(() => Rows().Length == 1 && Rows()[0].ItemID == 8);
            Assert.Equal("1/1", Row(8).labels[1].text);
            Tab(2).gameObject.SendMessage("OnClick");
            Play.RunUntil(() => Rows().Length == 1 && Rows()[0].ItemID == 7);
            // These done-or-not types show "0/1" without spaces, and their slider stays at 0.
            Assert.Equal("0/1", Row(7).labels[1].text);
            Assert.Equal(0f, Row(7).m_UiSilder.value);
            Tab(1).gameObject.SendMessage("OnClick");
            Play.RunUntil(() => Rows().Length == 1 && Rows()[0].ItemID == 6);
            Assert.Equal("4 / 10", Row(6).labels[1].text);
            Assert.True(Tab(1).GetComponent<UIToggle>().value);
            Assert.False(Tab(10).GetComponent<UIToggle>().value);
            AchievementManager.Instance().OnExit();
        }
    }
}

/*
 * Checks the billboard layer, which floats plates over players and NPCs, and the gamepad cursor
 * menu. Player plates are UIFollowTarget children of playersTfParent, and NPC plates are
 * NPCBillboardElement children of m_ViewRoot. Both kinds are added and removed through
 * GUIGlobalEvent, and the tests read them back from the scene. Two tests run in a logged-in Play
 * session, one of them through a sacred ruins match. The other two start Play bare and build the
 * camera and target transforms themselves.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class BillboardTests
{
    static UIFollowTarget[] Panels(NPCBillboardUI ui)
    {
        // GetComponentsInChildren skips inactive objects by default, so a plate that is hidden
        // rather than destroyed is not counted.
        return ui.m_accessor.playersTfParent.GetComponentsInChildren<UIFollowTarget>();
    }

    /// <summary>
    /// The plate's name is the Text of the CustomFontMesh on its child named "Name".
    /// </summary>
    static string NameOf(UIFollowTarget panel) { return panel.transform.Find("Name").GetComponent<CustomFontMesh>().Text; }

    [Fact]
    public void PlayersInTheBattleGetTaggedPlatesThatGoWhenTheyLeave()
    {
        using (Play p = new Play().LogIn())
        {
            // The two extra accounts give the match other players to put plates over.
            p.Server.Register("bob", "b");
            p.Server.Register("carol", "c");
            GUIGlobalEventHandler.Instance().RequestSacredRuinsMecth();
            SacredRuinsBattleStatisticAccessor stat = SacredTests.StatisticScreen();
            NPCBillboardUI ui = ComponentSingleton<NPCBillboardUI>.Ins;
            Assert.True(ui.IsShow);
            UIFollowTarget[] panels = Panels(ui);
            Assert.Equal(new[] { "bob", "carol" }, panels.Select(NameOf));
            // Bob's plate is tagged red_s and carol's blue_s, while the logged-in player is put in
            // the Blue group.
            Assert.Equal(new[] { "red_s", "blue_s" }, panels.Select(x => x.transform.Find("Name").GetComponentInChildren<UISprite>().spriteName));
            Assert.Equal(new Vector3(0f, 20f, 0f), panels[0].transform.Find("Name").localPosition);
            Assert.Equal(E_SacredRuinsGroupType.Blue, MyPlayerInfo.Instance().SacredRuinsGroupType);

            // Closing the results leaves the battle: the others go and their plates with them.
            Play.Frames(40);
            Play.Click(ComponentSingleton<SacredRuinsBattleStatisticUI>.Ins, "CloseBtnOnClick");
            // The plates go after the leave request, so the test waits on frames rather than
            // asserting straight away.
            Play.RunUntil(() => Panels(ui).Length == 0);
            Assert.Empty(Panels(ui));
            Assert.Contains(CGMobileLeaveCopyReq.wCmd, p.Received());
        }
    }

    [Fact]
    public void NpcPlatesAreOneAnIdRemovedNextFrameAndRebuiltFromTheCache()
    {
        Play.Start();
        NPCBillboardUI ui = ComponentSingleton<NPCBillboardUI>.Ins;
        ui.Show();
        Camera cam = new GameObject("GameCamera").AddComponent<Camera>();
        Transform npc = new GameObject("Npc").transform;
        npc.position = new Vector3(1f, 2f, 3f);
        // The colour is given in 0 to 255 parts, so (255, 0, 0) becomes Color(1, 0, 0). Height 2
        // over an NPC at (1, 2, 3) puts the plate at (1, 4, 3).
        GUIGlobalEvent.Instance().AddNpcBillboard(cam, npc, 7, "Smith", new Vector3(255f, 0f, 0f), "tanhao", 2f);
        // A second add with the same id 7 leaves the first plate, "Smith", as the only one.
        GUIGlobalEvent.Instance().AddNpcBillboard(cam, npc, 7, "Other", Vector3.zero, null, 0f);
        Play.Frames(1);
        NPCBillboardElement[] plates = ui.m_accessor.m_ViewRoot.GetComponentsInChildren<NPCBillboardElement>();
        Assert.Single(plates);
        Assert.Equal("Smith", plates[0].m_NameLabel.text);
        Assert.Equal(new Color(1f, 0f, 0f), plates[0].m_NameLabel.color);
        Assert.Equal(new Vector3(1f, 4f, 3f), plates[0].transform.position);
        Assert.Equal("tanhao", plates[0].m_BillboardRoot.GetComponentInChildren<UISprite>().spriteName);

        // The menu made again rebuilds the cached plate; a removal takes it and the cache at the next frame.
        ui.Hide();
        ui.Show();
        Assert.Equal(new[] { "Smith" }, ui.m_accessor.m_ViewRoot.GetComponentsInChildren<NPCBillboardElement>().Where(e => e.gameObject.activeSelf).Select(e => e.m_NameLabel.text));
        // Removing id 8, which was never added, must not disturb anything.
        GUIGlobalEvent.Instance().DeleteNpcBillboard(7);
        GUIGlobalEvent.Instance().DeleteNpcBillboard(8);
        // Removal lands at the next frame, so only after this frame does reshowing the menu
        // rebuild nothing.
        Play.Frames(1);
        ui.Hide();
        ui.Show();
        Assert.DoesNotContain(ui.m_accessor.m_ViewRoot.GetComponentsInChildren<NPCBillboardElement>(), e => e.gameObject.activeSelf);
    }

    [Fact]
    public void PlayerPlatesStackTheirRowsAndShowAndHide()
    {
        Play.Start();
        NPCBillboardUI ui = ComponentSingleton<NPCBillboardUI>.Ins;
        ui.Show();
        Transform who = new GameObject("Who").transform;
        // Both calls target the same transform, so a single panel remains and it carries the later
        // name, Ann2. The rows stack at 20 (Team), 33 (VIP) and 60 (Title). The VIP sprite still
        // reads V3 after the second call passed null.
        GUIGlobalEvent.Instance().AddPlayerBillboard(null, who, "Guild", "Ann", "v3", 2);
        GUIGlobalEvent.Instance().AddPlayerBillboard(null, who, "Guild", "Ann2", null, 9);
        UIFollowTarget panel = Panels(ui).Single();
        Assert.Equal("Ann2", NameOf(panel));
        Assert.Equal(new Vector3(0f, 20f, 0f), panel.transform.Find("Team").localPosition);
        Assert.Equal(new Vector3(0f, 33f, 0f), panel.transform.Find("VIP").localPosition);
        Assert.Equal("V3", panel.transform.Find("VIP").GetComponentInChildren<CustomSprite>().spriteName);
        Assert.False(panel.transform.Find("Title").GetComponent<UISprite>().enabled);
        Assert.Equal(new Vector3(0f, 60f, 0f), panel.transform.Find("Title").localPosition);

        GUIGlobalEvent.Instance().ShowAndHidePlayerBillboard(who, false);
        Assert.False(panel.gameObject.activeSelf);
        GUIGlobalEvent.Instance().ShowAndHidePlayerBillboard(who, true);
        Assert.True(panel.gameObject.activeSelf);
    }

    [Fact]
    public void TheGamepadCursorMovesWithTheStickAndStaysOnTheScreen()
    {
        using (Play p = new Play().LogIn())
        {
            GamepadUI ui = ComponentSingleton<GamepadUI>.Ins;
            ui.Show();
            // No move yet: the starting place, the screen's centre, is sent.
            GUIGlobalEvent.Instance().SimulateCursorMove(0f, 0f);
            // Without a move, the cursor sits at the centre of a 1280 by 720 screen.
            Assert.Equal(new Vector2(640f, 360f), UICamera.lastTouchPosition);
            // Full stick right moves 300 units a second: 10 in a frame of 1/30 s.
            GUIGlobalEvent.Instance().SimulateCursorMove(1f, 0f);
            Assert.Equal(10f, ui.m_accessor.m_simCursor.localPosition.x, 3);
            Assert.Equal(650f, UICamera.lastTouchPosition.x, 3);
            // Pushed past the corner, the cursor stops at the edge.
            for (int i = 0; i < 100; i++) GUIGlobalEvent.Instance().SimulateCursorMove(-1f, 1f);
            Assert.Equal(new Vector3(-640f, 360f, 0f), ui.m_accessor.m_simCursor.localPosition);
            Assert.Equal(new Vector2(0f, 720f), UICamera.lastTouchPosition);
            // A reopened menu starts where the cursor was left.
            ui.Hide();
            ui.Show();
            Assert.Equal(new Vector3(-640f, 360f, 0f), ui.m_accessor.m_simCursor.localPosition);
        }
    }
}

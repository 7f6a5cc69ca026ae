/*
 * Drives the union screens against a Play harness whose GameServer answers the client: the manor
 * fight overview, waiting room and result, the conversion of manor data into fight rows, the
 * countdown timer, the find, create, apply, donate, shop, boss, join-list and bidding panels.
 * Tests click with SendMessage("OnClick") or Play.Click, then wait with Play.RunUntil until a
 * server reply has updated a label. p.Received lists the commands the client sent, and the
 * server's state is changed directly to set up each case. The UI screens are ComponentSingleton
 * instances, so the same objects are reused after LogInAs switches accounts.
 */
using System;
using System.Linq;
using System.Threading;
using UnityEngine;
using Xunit;

public class UnionTests
{
    static UIVisitor Row(UnionManorFightUI ui, int index)
    {
        // Rows are picked by their UIVisitor Index, not by child order; First throws if the row
        // doesn't exist yet, so callers first wait for the rows to be built.
        return ui.m_accessor.m_MF_detailInfoEX.GetComponentsInChildren<UIVisitor>().First(v => v.Index == index);
    }

    /// <summary>Logs in with another account, as the login screen does: the server answers for him.</summary>
    static void LogInAs(Play p, string account)
    {
        p.LogIn(account);
        // Waits until the server has switched to the account, so that the requests that follow are
        // answered for him.
        Play.RunUntil(() => p.Server.Player == account);
    }

    [Fact]
    public void ManorFightOverviewEnterWaitAndResult()
    {
        using (Play p = new Play().LogIn())
        {
            // Allow-all lets Bob and Carol join below without approval. The 3-second countdown is
            // what the Thread.Sleep(3000) further down waits out, and the 10-minute length keeps
            // the fight going until it is set to zero.
            GameServer.UnionState guild = p.Server.CreateUnion("alice Union");
            guild.ApplyCond = (int)EUnionApplyCond.EUnionApplyAllowAll;
            p.Server.FightCountdown = TimeSpan.FromSeconds(3);
            p.Server.FightLength = TimeSpan.FromMinutes(10);
            UnionManorFightUI ui = ComponentSingleton<UnionManorFightUI>.Ins;
            GUIGlobalEventHandler.Instance().RequestManorFightMenu();
            // Six rows must be built before Row can find indexes 1 to 3.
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
            // The countdown starts at 3 seconds, so the label starts with 00:00:0.
            Assert.StartsWith("Enter within 00:00:0", Row(ui, 2).labels[2].text);
            Assert.Equal("fu", Row(ui, 3).sprites[0].spriteName);

            // A fight that can't be entered takes no click.
            Row(ui, 3).gameObject.SendMessage("OnClick");
            // Five frames give a request time to go out before the test checks that no fight
            // request was sent.
            Play.Frames(5);
            Assert.DoesNotContain(CGMobileUnionFightReq.wCmd, p.Received());

            // Entering manor 2 opens its waiting room: the player's union on the left.
            UnionManorWaitingUI waiting = ComponentSingleton<UnionManorWaitingUI>.Ins;
            Row(ui, 2).gameObject.SendMessage("OnClick");
            Play.RunUntil(() => waiting.IsShow);
            // One more frame passes after the room shows, before its labels are read.
            Play.Frames(1);
            UnionManorWaitingAccessor wacc = waiting.m_accessor;
            Assert.Equal("alice Union", wacc.m_leftUnionName.text);
            Assert.Equal("Rival Union", wacc.m_rightUnionName.text);
            Assert.Equal("1", wacc.m_leftPlayerCount.text);
            // The right-hand count of 2 is the rival union's side as the server reports it.
            Assert.Equal("2", wacc.m_rightPlayerCount.text);
            Assert.Equal("00:03", wacc.m_tiemerLabel.text);
            Assert.Contains("alice@mail.com Lv 1", wacc.m_leftPlayerEX.GetComponentsInChildren<UILabel>().Select(l => l.text));

            // Bob and Carol join the union and enter the fight too: each is counted on its side,
            // with his role's level.
            p.Server.RoleOf("carol@mail.com").Level = 7;
            foreach (string member in new[] { "bob@mail.com", "carol@mail.com" })
            {
                LogInAs(p, member);
                GUIGlobalEventHandler.Instance().SearchUnion(guild.Info.unionID);
                Play.RunUntil(() => UnionManager.Instance().FoundUnion?.unionID == guild.Info.unionID);
                GUIGlobalEventHandler.Instance().ApplyUnion();
                GUIGlobalEventHandler.Instance().RequestManorFightMenu();
                Play.Frames(5);
                Row(ui, 2).gameObject.SendMessage("OnClick");
                // The left count matches the guild's member count after each entry: 2 after Bob, 3
                // after Carol.
                Play.RunUntil(() => wacc.m_leftPlayerCount.text == guild.Members.Count.ToString());
            }
            Assert.Equal("3", wacc.m_leftPlayerCount.text);
            Assert.Contains("carol@mail.com Lv 7", wacc.m_leftPlayerEX.GetComponentsInChildren<UILabel>().Select(l => l.text));

            // The countdown runs out: the room closes and the overview shows the fight going on,
            // its rows refreshed in place; it can't be entered any more.
            Thread.Sleep(3000);
            Play.RunUntil(() => !waiting.IsShow && Row(ui, 2).labels[2].text == "Fighting");
            Assert.Equal("Fighting", Row(ui, 2).labels[2].text);
            // Still six rows: the refresh updated the existing rows and added none.
            Assert.Equal(6, acc.m_MF_detailInfoEX.GetComponentsInChildren<UIVisitor>().Length);
            GUIGlobalEventHandler.Instance().RequestEnterManorFight(2);
            // Entering a fight in progress brings up a message box instead of the waiting room.
            Assert.Equal("That fight can't be entered now.", CloseMsgBox());

            // Once the fight is over the overview shows its result: 300 against the rival's 200.
            p.Server.FightLength = TimeSpan.Zero;
            GUIGlobalEventHandler.Instance().RequestManorFightMenu();
            Play.RunUntil(() => acc.m_fight_result_root.gameObject.activeSelf && Row(ui, 2).sprites[0].spriteName == "sheng");
            Assert.Equal("Your union won the fight.", acc.m_FR_resultExplain.text);
            Assert.Equal("shenlgi", acc.m_FR_result_Icon.spriteName);
            Assert.Equal("300", acc.m_FR_leftUnionScore.text);
            Assert.Equal("200", acc.m_FR_rightUnionScore.text);
            // Manor 2 now shows the player's union as holder, like manor 1.
            Assert.Equal("alice Union holds it", Row(ui, 2).labels[4].text);

            Play.Click(ui, "BackBtnOnClick");
            Assert.False(ui.IsShow);

            // Bob, who fought beside her, sees the result too, once.
            System.Collections.Generic.List<string> results = new System.Collections.Generic.List<string>();
            // The handler records the win flag and both scores, so one entry reads "True 300 200".
            GUIGlobalEvent.RefershFightResultDataDelegate seen = (win, my, myScore, opp, oppScore) => results.Add(win + " " + myScore + " " + oppScore);
            GUIGlobalEvent.Instance().OnRefershFightResultData += seen;
            LogInAs(p, "bob@mail.com");
            GUIGlobalEventHandler.Instance().RequestManorFightMenu();
            Play.RunUntil(() => results.Count == 1);
            // A second request and 20 frames give a repeated result the chance to arrive. The
            // single entry asserted shows it is reported once.
            GUIGlobalEventHandler.Instance().RequestManorFightMenu();
            Play.Frames(20);
            // The handler is removed before the assert, so it doesn't stay attached if the assert
            // fails.
            GUIGlobalEvent.Instance().OnRefershFightResultData -= seen;
            Assert.Equal(new[] { "True 300 200" }, results);
            Play.Click(ui, "BackBtnOnClick");
        }
    }

    [Fact]
    public void FightStatesOfAManorForThePlayersUnion()
    {
        MobileUnionSingleManorInfo m = new MobileUnionSingleManorInfo { manorId = 14, firstUnionID = 7, secondUnionID = 8, secondUnionTotalScore = 300 };
        m.manorState = (int)EMobileUnionManorState.MUMS_WAIT_FIGHT_STATE;
        m.fightStateCountdownTime = 30;
        // Union 8 is the second union, and its detail carries 300, the second union's total. Manor
        // 14 maps to group 3, row 2.
        UnionManorFightDetail d = GUIGlobalEventHandler.ToFightDetail(m, 8);
        Assert.Equal(new[] { 3, 2, 300, 30 }, new[] { d.GroupID, d.ID, d.fihgtScore, (int)d.beginLeftTime });
        Assert.Equal(E_Union_Manor_FightState.Enter, d.state);
        // A union outside the fight, whether 9 or 0, only sees it as waiting.
        Assert.Equal(E_Union_Manor_FightState.WAITING, GUIGlobalEventHandler.ToFightDetail(m, 9).state);
        Assert.Equal(E_Union_Manor_FightState.WAITING, GUIGlobalEventHandler.ToFightDetail(m, 0).state);
        m.manorState = (int)EMobileUnionManorState.MUMS_FIGHT_STAE;
        Assert.Equal(E_Union_Manor_FightState.FIGHTING, GUIGlobalEventHandler.ToFightDetail(m, 8).state);
        m.manorState = (int)EMobileUnionManorState.MUMS_WAIT_BID_STATE;
        Assert.Equal(E_Union_Manor_FightState.WAITING, GUIGlobalEventHandler.ToFightDetail(m, 8).state);
        m.occupyUnionID = 8;
        // Once manor 8 is occupied, the bid-waiting manor reads as a win for the holder. For union
        // 7, the other fighter, it reads as a fail.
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
        // After 31 frames the 61-second count shows one minute left, in mm:ss format.
        Assert.Equal("01:00", label.text);
        Assert.Equal(60, (int)Math.Round(tcd.CountTimeSpan.TotalSeconds));
        // Begin is called again on the same label with one second, and a new OnFinish is set on
        // the result.
        tcd = TimeCoolDown.Begin(label, 1);
        tcd.OnFinish = () => finished++;
        Play.Frames(40);
        Assert.Equal("0", label.text);
        Assert.False(tcd.enabled);
        // The timer disables itself when it reaches 0, and finished ends at exactly 1.
        Assert.Equal(1, finished);
    }

    static string MsgBoxText()
    {
        MSGBoxUI box = ComponentSingleton<MSGBoxUI>.Ins;
        // Returns null while the box is hidden, so it works as a RunUntil wait condition.
        return box.IsShow ? box.GetWinObj().GetComponent<MSGBoxAccessor>().m_text.text : null;
    }

    internal static string CloseMsgBox()
    {
        Play.RunUntil(() => MsgBoxText() != null);
        string text = MsgBoxText();
        // The box is hidden after its text is read, so the next CloseMsgBox waits for a new box
        // rather than reading the same one again.
        ComponentSingleton<MSGBoxUI>.Ins.Hide();
        return text;
    }

    /// <summary>
    /// Returns the first label of each row, in child order.
    /// </summary>
    static string[] Names(UITableEX table) { return table.GetComponentsInChildren<UIVisitor>().Select(v => v.labels[0].text).ToArray(); }

    [Fact]
    public void UnionPanelsFindCreateApplyDonateBuyAndSettings()
    {
        using (Play p = new Play().LogIn())
        {
            UnionUI ui = ComponentSingleton<UnionUI>.Ins;
            try
            {
                ui.Show();
                // Showing the panel requests the player's own union, and she is in none yet.
                Play.RunUntil(() => p.Received().Contains(CGMobileSelfUnionInfoReq.wCmd));
                Play.Frames(5);
                Assert.False(ui.m_accessor.m_root_unionInfo.gameObject.activeSelf);

                // The rival union, found by its id, takes applications for its owner's agreement.
                ui.m_findCom.m_find_input.value = "1";
                Play.Click(ui, "FindBtnOnClick");
                // The apply button is enabled only once a union has been found.
                Play.RunUntil(() => ui.m_findCom.m_find_apply.isEnabled);
                Assert.Equal(new[] { "Rival Union", "2/30", "rival0" }, new[] { ui.m_findCom.m_find_info.m_name.text, ui.m_findCom.m_find_info.m_memberCount.text, ui.m_findCom.m_find_info.m_owner.text });
                Play.Click(ui, "ApplyBtnOnClick");
                Assert.Equal("Applied: the union owner has to agree.", CloseMsgBox());
                // The server records Alice's application with the rival union, which still has to
                // approve it.
                Assert.Equal("alice@mail.com", p.Server.Unions[GameServer.RivalUnionID].Applies.Single().applyerInfo.roleName);

                // A taken name is refused; a free one makes the player's union, him its owner.
                ui.m_findCom.m_find_input.value = "rival union";
                Play.Click(ui, "CreateBtnOnClick");
                Assert.Equal("That union name is taken.", CloseMsgBox());
                ui.m_findCom.m_find_input.value = "Alice Guild";
                Play.Click(ui, "CreateBtnOnClick");
                Play.RunUntil(() => Names(ui.m_accessor.m_union_memberEX).Length == 1);
                Assert.True(ui.m_accessor.m_root_unionInfo.gameObject.activeSelf);
                Assert.Equal("Alice Guild", ui.m_accessor.m_union_info.labels[0].text);
                Assert.Equal(new[] { "alice@mail.com", "1", "CHAIRMAN" }, ui.m_accessor.m_union_memberEX.GetComponentInChildren<UIVisitor>().labels.Take(3).Select(l => l.text));
                // Once the player is in a union, the find panel's apply button is disabled.
                Assert.False(ui.m_findCom.m_find_apply.isEnabled);

                // Bob applies; approving him lists him among the members.
                GameServer.UnionState guild = p.Server.Unions.Values.Single(u => u.Info.unionName == "Alice Guild");
                // Bob's application, at level 12, is put straight into the server.
                p.Server.AddApplication(guild.Info.unionID, "bob", 12);
                Play.Click(ui, "ApplyListBtnOnClick");
                Play.RunUntil(() => ui.m_applyCom.m_unionApply_memberCount.text == "1");
                UIVisitor bob = ui.m_applyCom.m_unionApplyEX.GetComponentsInChildren<UIVisitor>().Single();
                Assert.Equal(new[] { "bob", "12" }, bob.labels.Take(2).Select(l => l.text));
                // The approve button is found by its scene path: buttons0 on row 0 of the apply
                // list.
                GameObject.Find("MenuUnion/m_root_secondMenu/m_unionApplyEX/0/buttons0").SendMessage("OnClick");
                Play.RunUntil(() => Names(ui.m_accessor.m_union_memberEX).Length == 2);
                Assert.Equal(new[] { "alice@mail.com", "bob" }, Names(ui.m_accessor.m_union_memberEX));
                Assert.Equal("2/30", ui.m_accessor.m_union_info.labels[2].text);
                // Approving removes the application from the list, and the count reads 2/30.
                Assert.Empty(ui.m_applyCom.m_unionApplyEX.GetComponentsInChildren<UIVisitor>());

                // The settings: anyone may join now (the first toggle).
                UIToggle[] toggles = ui.m_settingCom.m_settingToggles;
                // The toggles are indexed by EUnionApplyCond value; need-agree is on at first.
                Assert.True(toggles[(int)EUnionApplyCond.EUnionApplyNeedAgree].value);
                toggles[0].gameObject.SendMessage("OnClick");
                Play.RunUntil(() => !toggles[(int)EUnionApplyCond.EUnionApplyNeedAgree].value);
                Assert.True(toggles[0].value);
                Assert.False(toggles[(int)EUnionApplyCond.EUnionApplyNeedAgree].value);
                // The server's apply condition follows the click on toggle 0, so Alice's settings
                // reach the guild.
                Assert.Equal((int)EUnionApplyCond.EUnionApplyAllowAll, guild.ApplyCond);

                // Bob, a plain member, has no applications or settings, but donates and buys as the
                // owner does; his row and the shop's rows are reached by their index.
                ui.Hide();
                LogInAs(p, "bob");
                ui.Show();
                Play.RunUntil(() => Names(ui.m_accessor.m_union_memberEX).Length == 2);
                Assert.Equal("bob", GameObject.Find("MenuUnion/m_union_memberEX/1").GetComponent<UIVisitor>().labels[0].text);
                // For a plain member both the apply list and the settings toggles are inactive.
                Assert.False(ui.m_applyCom.m_unionApplyEX.gameObject.activeInHierarchy || ui.m_settingCom.m_settingToggles[0].gameObject.activeInHierarchy);

                // Donating the high tier (250 of the 300 crystals), then the middle one: too few crystals left.
                Assert.Equal("250", ui.m_donateCom.m_donate_high_visitor.labels[0].text);
                // Button 2 is the high tier.
                Assert.True(ui.m_donateCom.m_btnDonate[2].gameObject.activeInHierarchy);
                ui.m_donateCom.m_btnDonate[2].gameObject.SendMessage("OnClick");
                Play.RunUntil(() => ui.m_donateCom.m_donate_UnionMoney.text == "2500");
                Assert.Equal(new[] { "250", "1/3" }, new[] { ui.m_donateCom.m_donate_myContribution.text, ui.m_donateCom.m_donate_CountLabel.text });
                // Bob's crystals go from 300 to 50 after giving 250.
                Assert.Equal(50u, p.Server.Mall.Blue);
                Assert.Equal(new[] { "2500", "250" }, ui.m_accessor.m_botResVi.labels.Take(2).Select(l => l.text));
                ui.m_donateCom.m_btnDonate[1].gameObject.SendMessage("OnClick");
                // With 50 crystals left the middle tier is refused, and the money and donation
                // count stay as they were.
                Assert.Equal("Not enough crystals to donate.", CloseMsgBox());
                Assert.Equal(new[] { "2500", "1/3" }, new[] { ui.m_donateCom.m_donate_UnionMoney.text, ui.m_donateCom.m_donate_CountLabel.text });

                // The shop: a healing potion for 50 of the 250 contribution; its row is refreshed in
                // place, and the potion goes on the bag's stack of them at once.
                Play.Click(ui, "ShopBtnOnClick");
                // The shop holds two rows; each is reached through its accessor.
                Play.RunUntil(() => ui.m_shopCom.m_shop_ItemsEX.GetComponentsInChildren<UnionBuyItemAccessor>().Length == 2);
                UnionBuyItemAccessor potion = GameObject.Find("MenuUnion/m_root_secondMenu/m_shop_ItemsEX/0").GetComponent<UnionBuyItemAccessor>();
                Assert.Equal(new[] { "Healing Potion", "5", "50", "250" }, new[] { potion.itemName.text, potion.count.text, potion.costPer.text, ui.m_shopCom.m_shop_contribution.text });
                Assert.True(potion.m_buyBtn.gameObject.activeInHierarchy);
                potion.m_buyBtn.gameObject.SendMessage("OnClick");
                // The row's count drops from 5 to 4 and contribution from 250 to 200 as the
                // purchase is paid.
                Play.RunUntil(() => potion.count.text == "4");
                Assert.Equal("200", ui.m_shopCom.m_shop_contribution.text);
                Assert.Equal(2, ui.m_shopCom.m_shop_ItemsEX.GetComponentsInChildren<UnionBuyItemAccessor>().Length);
                // Bag slot 0 now holds 4 of item 1001.
                Assert.Equal(4u, BagManager.Instance().GetBagItem(0).itemDurableOrNum);
                Assert.Equal(4, BagManager.Instance().getItemTotalNum(1001));

                // With the bag full a soul stone is refused before anything is paid.
                for (int k = 1; k < GameServer.BagSlots; k++) p.Server.Mall.Bag[k] = new uint[] { 2, 1 };
                UnionBuyItemAccessor stone = ui.m_shopCom.m_shop_ItemsEX.GetComponentsInChildren<UnionBuyItemAccessor>().Single(r => r.itemName.text == "Pet Soul Stone");
                stone.m_buyBtn.gameObject.SendMessage("OnClick");
                Assert.Equal("The bag is full.", CloseMsgBox());
                Assert.Equal(new[] { "2", "200" }, new[] { stone.count.text, ui.m_shopCom.m_shop_contribution.text });
                // The refusal costs nothing: the stone's count, the shown contribution and the
                // server's record all stay as they were.
                Assert.Equal(200u, guild.Members.Single(m => m.Account == "bob").Contribution);
            }
            finally { ui.Hide(); }
        }
    }

    [Fact]
    public void UnionBossesAndBlessingsFromTheServersData()
    {
        using (Play p = new Play().LogIn())
        {
            UnionUI ui = ComponentSingleton<UnionUI>.Ins;
            try
            {
                ui.Show();
                Play.Click(ui, "BossBtnOnClick");
                Assert.Equal("You are not in a union.", CloseMsgBox());
                // Without a union no boss rows are built.
                Assert.Empty(ui.m_bossesCom.m_bossEX.GetComponentsInChildren<UnionBossElement>());
                ui.Hide();

                GameServer.UnionState guild = p.Server.CreateUnion("Alice Guild");
                // One boss passed and 3000 money set the start of the boss page.
                guild.BossPassed = 1;
                guild.Money = 3000;
                ui.Show();
                // A blessing (team copy attack) bought with union money and made active shows its badge.
                GUIGlobalEventHandler.Instance().InventUnionBlessing(1);
                GUIGlobalEventHandler.Instance().ActivateUnionBlessing(1);
                Play.Click(ui, "BossBtnOnClick");
                UnionBosses page = ui.m_bossesCom;
                // The wait ends once the money shows 2500 after the blessing, and once the first
                // boss's kill record is filled.
                Play.RunUntil(() => page.m_boss_unionMoney.text == "2500" && page.m_bossEX.GetComponentsInChildren<UnionBossElement>()[0].m_killrecord.text != "");
                Play.Frames(10);
                // One of three bosses killed and one of 30 members.
                Assert.Equal(new[] { "Alice Guild", "1/3", "1/30" }, new[] { page.m_boss_unionName.text, page.m_boos_killCount.text, page.m_boss_memberCount.text });
                Assert.Equal("+10% ATK", page.m_boss_unionName.GetComponentInChildren<UIVisitor>().labels[0].text);
                UnionBossElement[] bosses = page.m_bossEX.GetComponentsInChildren<UnionBossElement>();
                // Boss rows are indexed from 1.
                Assert.Equal(new[] { 1, 2, 3 }, bosses.Select(b => b.Index));
                // The first beaten and the second open, the owner's button on them; the third locked.
                Assert.True(bosses[1].m_unlockRoot.gameObject.activeSelf && bosses[1].m_btn.gameObject.activeSelf);
                // The second boss costs 1500 and has a recommended force of 40.
                Assert.Equal(new[] { "Bone Dragon", "1500", "40" }, new[] { bosses[1].m_bossName.text, bosses[1].m_needCost.text, bosses[1].m_recommondForce.text });
                Assert.True(bosses[2].m_lockRoot.gameObject.activeSelf);
                Assert.Equal("Beat Bone Dragon first.", bosses[2].m_lockExplain.text);
                // The locked third boss still shows its picture.
                Assert.Equal("boss_crimson_lord", bosses[2].m_bossPic.spriteName);
                Assert.Equal("Fastest kill: Rival Union,12:34", bosses[0].m_killrecord.text);

                // The second boss's button opens its fight, paid from the union's money.
                GameObject.Find("MenuUnion/m_root_boss/m_bossEX/2/m_btn").SendMessage("OnClick");
                Play.RunUntil(() => ui.m_accessor.m_boss_fightRoot.gameObject.activeSelf);
                // Opening the fight takes its 1500 from the union's money, leaving 1000 of the
                // 2500.
                Assert.Equal(new[] { "Bone Dragon", "01:00", "1000" }, new[] { ui.m_accessor.m_boss_fight_Name.text, ui.m_accessor.m_boss_fight_remainTime.text, page.m_boss_unionMoney.text });
                ui.Hide();

                // The blessing's buff is put on the player in a level of its type (PVE, a team copy).
                GameInfo.Instance().IsServerControl = true;
                GameDirector.Instance().ChangeGameState(EGameState.Loading, 101);
                Play.RunUntil(() => ActorManager.Instance().LocalPlayer != null && ActorManager.Instance().LocalPlayer.BuffHandler.Buffs.Count > 0);
                // The only buff is 5001, the active blessing's.
                Assert.Equal(new[] { 5001 }, ActorManager.Instance().LocalPlayer.BuffHandler.Buffs);
            }
            finally { ui.Hide(); }
        }
    }

    [Fact]
    public void JoinListPagesThroughTheUnionsAndARowApplies()
    {
        using (Play p = new Play().LogIn())
        {
            foreach (string owner in new[] { "dan", "eve", "fay" })
            {
                // Each owner is registered and made the server's current player, so that each of
                // the three unions gets its own owner.
                p.Server.Register(owner, "pw");
                p.Server.Player = owner;
                p.Server.CreateUnion(owner + " Guild").ApplyCond = (int)EUnionApplyCond.EUnionApplyAllowAll;
            }
            // The player is set back, so the requests that follow are answered for Alice.
            p.Server.Player = "alice@mail.com";
            UnionUI ui = ComponentSingleton<UnionUI>.Ins;
            try
            {
                ui.Show();
                UnionJionCom list = ui.m_jionCom;
                Play.RunUntil(() => Names(list.m_joinUnionsEX).Length == 3);
                Assert.Equal(new[] { "Rival Union", "dan Guild", "eve Guild" }, Names(list.m_joinUnionsEX));
                // The first page holds three unions; only the back button is enabled on it.
                Assert.Equal(new[] { false, true }, new[] { list.m_TransFontUnionInfo.isEnabled, list.m_TransBackUnionInfo.isEnabled });
                list.m_TransBackUnionInfo.gameObject.SendMessage("OnClick");
                Play.RunUntil(() => Names(list.m_joinUnionsEX).Length == 1);
                // Page two holds the fourth union alone, and the refresh label reads 2.
                Assert.Equal(new[] { "fay Guild", "2" }, new[] { Names(list.m_joinUnionsEX)[0], list.m_LblRefreshUnionInfo.text });
                Assert.Equal(new[] { true, false }, new[] { list.m_TransFontUnionInfo.isEnabled, list.m_TransBackUnionInfo.isEnabled });

                // The row's apply joins the union at once (anyone may join it).
                GameObject.Find("MenuUnion/m_joinUnionsEX/0/buttons0").SendMessage("OnClick");
                // Joining shows the union info panel, since fay Guild lets anyone in.
                Play.RunUntil(() => ui.m_accessor.m_root_unionInfo.gameObject.activeSelf);
                Assert.Equal("fay Guild", ui.m_accessor.m_union_info.labels[0].text);
                // Once in a union, the join list is empty.
                Assert.Empty(Names(list.m_joinUnionsEX));
            }
            finally { ui.Hide(); }
        }
    }

    [Fact]
    public void ManorBidIsPaidFromUnionMoneyAndRanked()
    {
        using (Play p = new Play().LogIn())
        {
            // The union gets 1000 money to bid from.
            p.Server.CreateUnion("Alice Guild").Money = 1000;
            UnionUI ui = ComponentSingleton<UnionUI>.Ins;
            try
            {
                ui.Show();
                UnionManorCom map = ui.m_manorCom;
                Play.Click(ui, "ManorBtnOnClick");
                // The wait lasts until the third map level's label has been filled from the
                // server's reply.
                Play.RunUntil(() => map.MapLevelVisitors[2].labels[0].text != "");
                Assert.Equal("Rival Union", map.MapLevelVisitors[2].labels[0].text);
                // Clicking the map level opens its second panel; the wait is on that panel.
                GameObject.Find("MenuUnion/m_mapLevels/M_Level_03").SendMessage("OnClick");
                Play.RunUntil(() => map.m_secondRoot.gameObject.activeSelf);
                Assert.Equal(new[] { "4", "0" }, new[] { map.m_manorName.text, map.m_stateExplainLabel.text });

                // Three steps of 100 are bid: the bid rank shows the union, its money is paid.
                map.m_btn.gameObject.SendMessage("OnClick");
                map.m_bidBoxAddBtn.gameObject.SendMessage("OnClick");
                map.m_bidBoxAddBtn.gameObject.SendMessage("OnClick");
                // Two adds take the bid from 100 to 300; nothing is paid yet, so the money still
                // shows 1000.
                Assert.Equal(new[] { "1000", "300" }, new[] { map.m_bidBox_UnionMoney.text, map.m_bidBox_Count.text });
                map.m_bidBoxBidBtn.gameObject.SendMessage("OnClick");
                Play.RunUntil(() => map.m_bidRankEX.GetComponentsInChildren<UIVisitor>().Length == 1 && map.m_stateExplainLabel.text == "1");
                Assert.Equal(new[] { "1", "Alice Guild", "300" }, map.m_bidRankEX.GetComponentInChildren<UIVisitor>().labels.Take(3).Select(l => l.text));
                Assert.False(map.m_bidBoxRoot.gameObject.activeSelf);
                // After the bid the box closes, the union appears ranked first with 300, and its
                // money reads 700.
                Assert.Equal("700", map.m_bidBox_UnionMoney.text);

                // A union bids once a bidding.
                map.m_btn.gameObject.SendMessage("OnClick");
                map.m_bidBoxBidBtn.gameObject.SendMessage("OnClick");
                // A second bid by the same union on this manor brings up this message instead.
                Assert.Equal("Your union has bid on this manor already.", CloseMsgBox());
            }
            finally { ui.Hide(); }
        }
    }
}

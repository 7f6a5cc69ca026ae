/*
 * Drives the newbie guide inside the running client: guides start from screens, steps move on
 * through taps and dialog ends, trigger conditions are checked, and finished guides are reported
 * to the server. The guide handler, bag, player info and equipment are process-wide singletons.
 * The tests reset them themselves, with LogInFresh before login and CleanUp or manual clearing at
 * the end, so a test that fails midway leaves them changed for the next one. Arrow reads the guide
 * pointer from the shown NewbieUI window and is the usual wait condition for a step being on
 * screen.
 */
using System.Linq;
using UnityEngine;
using Xunit;

public class GuideTests
{
    /// <summary>Starts the program beside a server stand-in with the guide as after a new start, and
    /// logs in with a role of that level and an empty bag.</summary>
    static Play LogInFresh(int level)
    {
        Play p = new Play();
        GuideHandler guide = TSingleton<GuideHandler>.Instance();
        // The guide is reset before LogIn because logging in opens the main screen, and that
        // screen can start a guide at once.
        guide.Reset();
        guide.OpeningUI.Clear();
        // The level and bag are set on the server's side of the account, so the client receives
        // them with the login data.
        p.Server.MallOf("alice@mail.com").Bag.Clear();
        p.Server.RoleOf("alice@mail.com").Level = level;
        return p.LogIn();
    }

    /// <summary>
    /// Clears the guide, the player's level and every bag slot on the client. It is the test's last
    /// call, so a failing assertion skips it.
    /// </summary>
    static void CleanUp()
    {
        TSingleton<GuideHandler>.Instance().Reset();
        TSingleton<GuideHandler>.Instance().OpeningUI.Clear();
        MyPlayerInfo.Instance().Level = 0;
        for (int i = 0; i < BagManager.BAG_SIZE; i++) BagManager.Instance().SetBagItem(i, null);
    }

    /// <summary>
    /// For these items itemDurableOrNum holds the stack count.
    /// </summary>
    static ItemInMsg_CSharp Item(ushort type, uint num) { return new ItemInMsg_CSharp { itemType = type, itemDurableOrNum = num }; }

    static NewbieAccessor Arrow()
    {
        NewbieUI ui = ComponentSingleton<NewbieUI>.Ins;
        // Returns null while NewbieUI is hidden, so the same call serves as a wait condition and
        // as the check that the arrow is gone.
        return ui.IsShow ? ui.GetWinObj().GetComponent<NewbieAccessor>() : null;
    }

    [Fact]
    public void TheFirstGuideLeadsFromTheMainScreenIntoTheBagAndIsReportedAtItsEnd()
    {
        using (Play p = LogInFresh(1))
        {
            GuideHandler guide = TSingleton<GuideHandler>.Instance();
            // The city's main screen starts the guide.
            Assert.Equal(1, guide.GuideCfg.ID);
            // The arrow window appears in a later frame, so frames are run until it shows before
            // its label is read.
            Play.RunUntil(() => Arrow() != null);
            Assert.Equal("Tap to open your bag", Arrow().m_arrowlabel.text);
            Assert.Equal("BtnBag", ComponentSingleton<NewbieUI>.Ins.Target.m_name);

            // A tap beside the button does nothing; the button opens the bag and the next step.
            Play.Click(Arrow().m_modal.transform, "OnClick");
            Assert.Equal(1, guide.StepIndex);
            // Only a click on the target's frame advances the guide. It opens the bag and moves
            // StepIndex to 2 within the same call.
            Play.Click(Arrow().m_ButtonFrame, "OnClick");
            Assert.True(ComponentSingleton<BagUI>.Ins.IsShow);
            Assert.Equal(2, guide.StepIndex);
            Play.RunUntil(() => Arrow() != null);
            Assert.Equal("Your items are kept here", Arrow().m_arrowlabel.text);

            // This step takes a tap anywhere; it is the last, so the guide ends and is reported.
            Play.Click(Arrow().m_modal.transform, "OnClick");
            Assert.False(guide.InGuide);
            Assert.Null(Arrow());
            // The report reaches the server over later frames, so the test waits for a non-empty
            // list before comparing it.
            Play.RunUntil(() => p.Server.FinishedGuides("alice@mail.com").Length > 0);
            Assert.Equal(new uint[] { 1 }, p.Server.FinishedGuides("alice@mail.com"));
            // The client also writes the achieved guide ID, 1, into its client space at
            // GuideAchieved.
            Assert.Equal(1, p.Server.ClientSpaceOf("alice@mail.com")[(int)EClientSpacePos.GuideAchieved]);
            CleanUp();
        }
    }

    [Fact]
    public void LearningASkillOpensTheComboLessonWhichPlaysItsStepsThenCloses()
    {
        using (Play p = new Play().LogIn())
        {
            // The lesson works on ActorManager's LocalPlayer, so a bare one is installed before
            // the unlock and cleared at the end.
            LocalPlayer player = ActorManager.Instance().LocalPlayer = new GameObject("LocalPlayer").AddComponent<LocalPlayer>();
            MyPlayerInfo.Instance().JobType = (int)E_JOB_TYPE.WARRIOR;

            NetworkProxy.SendMsg(new CGUnlockSkill { skillID = 10001 }, false);
            NewbieSkillAnimUI ui = ComponentSingleton<NewbieSkillAnimUI>.Ins;
            // The lesson window opens some frames after the unlock request goes out, hence the
            // wait.
            Play.RunUntil(() => ui.IsShow);
            Assert.True(player.isSkillNewbie);
            NewbieSkillAinmAccessor shown = ui.GetWinObj().GetComponent<NewbieSkillAinmAccessor>();
            // "3250400": three buttons, the points 85.8 + 500 x 0.25 and 85.8 + 500 x 0.4 apart.
            Assert.Equal(210.8f, shown.m_Ponts[1].localPosition.y, 3);
            Assert.Equal(496.6f, shown.m_Ponts[2].localPosition.y, 3);
            // The buttons are clones of m_attBtn sharing its name and parent. The template itself
            // is excluded, leaving one clone per button.
            GameObject[] buttons = shown.m_attBtn.transform.parent.Cast<Transform>().Select(t => t.gameObject).Where(g => g.name == "m_attBtn" && g != shown.m_attBtn).ToArray();
            Assert.Equal(3, buttons.Length);
            Assert.All(buttons, b => Assert.Equal("skill_warrior_combo", b.GetComponent<UIVisitor>().sprites[0].spriteName));
            // After 15 frames the slide-in is done and the third button rests on point 2.
            Play.Frames(15);
            Assert.Equal(496.6f, buttons[2].transform.localPosition.y, 3);

            // Each combo hit slides the buttons down and hides the one hit; the last closes the lesson.
            player.m_BlackBoard.SetIntValue("lianzhao", 1);
            GUIGlobalEvent.Instance().UpdateSkillNewbieUI();
            Play.Frames(15);
            Assert.False(buttons[1].activeSelf);
            Assert.Equal(0f, buttons[1].transform.localPosition.y, 3);
            // A value of 3, equal to the button count, ends the lesson within the call: the window
            // hides and isSkillNewbie clears without running frames.
            player.m_BlackBoard.SetIntValue("lianzhao", 3);
            GUIGlobalEvent.Instance().UpdateSkillNewbieUI();
            Assert.False(ui.IsShow);
            Assert.False(player.isSkillNewbie);
            ActorManager.Instance().LocalPlayer = null;
        }
    }

    [Fact]
    public void StepTriggerConditions()
    {
        // Runs on the client bag directly, with no login, and empties it first so items left by
        // other tests don't count.
        BagManager bag = BagManager.Instance();
        for (int i = 0; i < BagManager.BAG_SIZE; i++) bag.SetBagItem(i, null);
        GuideStep step = new GuideStep { TriggerCond = EGuideTriggerCond.HaveItem, TriggerParam = 1002, TriggerParamNum = 3 };
        Assert.False(GuideHelper.MeetStepTriggerCondition(null));
        // HaveItem counts the item type across slots: 2 in slot 0 is short of 3, and another 1 in
        // slot 6 makes 3, which passes. The 1001 stack never counts.
        bag.SetBagItem(0, Item(1002, 2));
        bag.SetBagItem(1, Item(1001, 5));
        Assert.False(GuideHelper.MeetStepTriggerCondition(step));
        bag.SetBagItem(6, Item(1002, 1));
        Assert.True(GuideHelper.MeetStepTriggerCondition(step));

        // BagIsFull fails while any slot is empty and passes once every empty slot is filled.
        step = new GuideStep { TriggerCond = EGuideTriggerCond.BagIsFull };
        Assert.False(GuideHelper.MeetStepTriggerCondition(step));
        for (int i = 0; i < BagManager.BAG_SIZE; i++) if (bag.GetBagItem(i) == null) bag.SetBagItem(i, Item(1001, 1));
        Assert.True(GuideHelper.MeetStepTriggerCondition(step));

        // AssetMoreThan takes the amount itself, AssetLessThan doesn't.
        MyPlayerInfo.Instance().MyAssetProperty.gold = 100;
        // With TriggerParam 1 the check reads gold. At gold 100 against 100, More passes and Less
        // fails; at 99 both flip.
        GuideStep more = new GuideStep { TriggerCond = EGuideTriggerCond.AssetMoreThan, TriggerParam = 1, TriggerParamNum = 100 };
        GuideStep less = new GuideStep { TriggerCond = EGuideTriggerCond.AssetLessThan, TriggerParam = 1, TriggerParamNum = 100 };
        Assert.True(GuideHelper.MeetStepTriggerCondition(more));
        Assert.False(GuideHelper.MeetStepTriggerCondition(less));
        MyPlayerInfo.Instance().MyAssetProperty.gold = 99;
        Assert.False(GuideHelper.MeetStepTriggerCondition(more));
        Assert.True(GuideHelper.MeetStepTriggerCondition(less));

        // A finished task passes from the parameter on; an accepted one only on it.
        TaskInfo.Instance().CurrentTask = TaskInfo.Instance().PreTask = 5;
        // Task 5 is both the current and the previous task: FinishTask 4 passes, 6 doesn't, and
        // AcceptTask 4 fails.
        Assert.True(GuideHelper.MeetStepTriggerCondition(new GuideStep { TriggerCond = EGuideTriggerCond.FinishTask, TriggerParam = 4 }));
        Assert.False(GuideHelper.MeetStepTriggerCondition(new GuideStep { TriggerCond = EGuideTriggerCond.FinishTask, TriggerParam = 6 }));
        Assert.False(GuideHelper.MeetStepTriggerCondition(new GuideStep { TriggerCond = EGuideTriggerCond.AcceptTask, TriggerParam = 4 }));

        // The item goes into EquipItems slot 2. That doesn't meet EquipedOnPart for Weapon, but it
        // does meet Equiped.
        GuideStep weapon = new GuideStep { TriggerCond = EGuideTriggerCond.EquipedOnPart, TriggerParam = (int)E_UI_ITEMS_EQUIP.Weapon };
        bag.EquipItems = new ItemInMsg_CSharp[7];
        bag.EquipItems[2] = Item(3001, 1);
        Assert.False(GuideHelper.MeetStepTriggerCondition(weapon));
        Assert.True(GuideHelper.MeetStepTriggerCondition(new GuideStep { TriggerCond = EGuideTriggerCond.Equiped }));
        // This test restores bag, equipment and gold itself instead of calling CleanUp.
        for (int i = 0; i < BagManager.BAG_SIZE; i++) bag.SetBagItem(i, null);
        bag.EquipItems = new ItemInMsg_CSharp[7];
        MyPlayerInfo.Instance().MyAssetProperty.gold = 0;
    }

    [Fact]
    public void ABranchGuideStartsOnAFullBagOnceAndTheNextMainGuideWaitsForItsDialog()
    {
        using (Play p = LogInFresh(10))
        {
            GuideHandler guide = TSingleton<GuideHandler>.Instance();
            // The state is set to City before the bag screen opens. With free slots, showing the
            // bag starts no guide.
            GameDirector.Instance().ChangeGameState(EGameState.City, null);
            BagUI bagUI = ComponentSingleton<BagUI>.Ins;
            bagUI.Show();
            Assert.False(guide.InGuide);
            bagUI.Hide();

            // With the bag full the branch guide starts and ends when the decompose panel opens.
            for (int i = 0; i < BagManager.BAG_SIZE; i++) BagManager.Instance().SetBagItem(i, Item(1001, 1));
            bagUI.Show();
            Assert.Equal(10001, guide.GuideCfg.ID);
            Play.RunUntil(() => Arrow() != null);
            // The tap switches the bag to decompose, and the guide ends one frame later. Its ID is
            // then stored as achieved, so reopening the bag doesn't start it again.
            Play.Click(Arrow().m_ButtonFrame, "OnClick");
            Assert.Equal(BagUI.E_OperationType.DESCOMPOSE, bagUI.CurOperationType);
            Play.Frames(1);
            Assert.False(guide.InGuide);
            Assert.True(TSingleton<ClientSpaceInfo>.Instance().IsBranchGuideAchieved(10001));
            bagUI.Hide();
            bagUI.Show();
            Assert.False(guide.InGuide);
            bagUI.Hide();

            // Level 10 is past guide 1; guide 2 wants the pet stone and opens with its dialog,
            // which only its own dialog's end moves on.
            for (int i = 0; i < BagManager.BAG_SIZE; i++) BagManager.Instance().SetBagItem(i, null);
            // Only item 1002 is left, in slot 3. Hiding and showing MainUI makes the main screen
            // pick the next guide.
            BagManager.Instance().SetBagItem(3, Item(1002, 1));
            ComponentSingleton<MainUI>.Ins.Hide();
            ComponentSingleton<MainUI>.Ins.Show();
            Assert.Equal(2, guide.GuideCfg.ID);
            Assert.Equal(1, guide.GuideAchievedID);
            Assert.True(ComponentSingleton<DialogUI>.Ins.IsShow);
            GamePlayEvent.Instance().DialogEnd(7);
            // DialogEnd(7) moves the guide to step 1, and the next step moves on from a tap on the
            // dialog window itself.
            Assert.Equal(1, guide.StepIndex);
            Play.Click(ComponentSingleton<DialogUI>.Ins.GetWinObj().transform, "OnClick");
            Assert.Equal(2, guide.StepIndex);
            Play.RunUntil(() => p.Server.FinishedGuides("alice@mail.com").Length > 0);
            // Only 10001 is on the server's finished list here, since guide 2 is still running at
            // step 2.
            Assert.Equal(new uint[] { 10001 }, p.Server.FinishedGuides("alice@mail.com"));
            CleanUp();
        }
    }
}

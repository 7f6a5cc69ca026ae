using System.Linq;
using UnityEngine;
using Xunit;

public class AbyssTests
{
    static AbyssAccessor Map() { return ComponentSingleton<AbyssUI>.Ins.GetWinObj().GetComponent<AbyssAccessor>(); }

    static AbyssVectorAccessor Result() { return ComponentSingleton<AbyssVectorUI>.Ins.GetWinObj().GetComponent<AbyssVectorAccessor>(); }

    static void Handle(MsgBase msg, ushort cmd) { MsgHandlers.HandleMsg(MComm.CommIns, cmd, msg.GetMsgLen(), msg.GetBytes(), 0); }

    /// <summary>Opens the abyss map as the main screen's button does and enters its first level.</summary>
    static void EnterFirstLevel()
    {
        ComponentSingleton<AbyssUI>.Ins.Show();
        Play.RunUntil(() => ComponentSingleton<AbyssUI>.Ins.Elements.Length == 10);
        Play.Click(ComponentSingleton<AbyssUI>.Ins.Elements[0].m_LevelCollider, "OnClick");
        Play.Click(Map().m_DlgLevelInfoConfirmBtn, "OnClick");
        Play.RunUntil(() => _Level.Instance() != null);
        Play.Frames(2);
    }

    [Fact]
    public void RefreshEnterWinPassAndCollectTheReward()
    {
        using (Play p = new Play().LogIn())
        {
            ComponentSingleton<AbyssUI>.Ins.Show();
            Play.RunUntil(() => ComponentSingleton<AbyssUI>.Ins.Elements.Length == 10);
            AbyssLevelElement[] levels = ComponentSingleton<AbyssUI>.Ins.Elements;
            Assert.Equal(new[] { "1", "Tide Warden", "abyss_open", "abyss_lock" }, new[] { levels[0].m_lblNum.text, levels[0].m_lblBossName.text, levels[0].m_levelIcon.spriteName, levels[1].m_levelIcon.spriteName });
            Assert.Equal("3", Map().m_lblScrollCnt.text);
            Assert.Equal(5000, MyPlayerInfo.Instance().ServerPower);

            // A refresh asks for the levels after the current ones in the table.
            Play.Click(Map().m_refreshBtn, "OnClick");
            Play.RunUntil(() => Map().m_lblScrollCnt.text == "2");
            Assert.Equal("Hermit Lord", levels[0].m_lblBossName.text);

            Play.Click(levels[0].m_LevelCollider, "OnClick");
            Assert.True(Map().m_levelInfoDlg.gameObject.activeSelf);
            Assert.Equal("Shell Maze", Map().m_lblLevelName.text);
            Play.Click(Map().m_DlgLevelInfoConfirmBtn, "OnClick");
            Play.RunUntil(() => _Level.Instance() != null);
            Assert.Equal(EGameState.Play, GameDirector.Instance().GameState);
            Assert.IsType<GamePolicyAbyss>(_Level.Instance().Policy);
            Assert.Equal(MainBattleUI.E_MainUIType.Abyss, ComponentSingleton<MainBattleUI>.Ins.MainUIType);
            Assert.False(ComponentSingleton<MainUI>.Ins.IsShow);

            // The player enters on auto-fight and beats the boss (his 250 a hit against its 220, of
            // 4400 force; the boss strikes first): the pass reaches the server with the power.
            LocalPlayer me = ActorManager.Instance().LocalPlayer;
            Actor boss = ActorManager.Instance().Actors.Single(a => a.ActorType == EActorType.Monster);
            Assert.Equal(E_AutoBattle_Type.AutoMoveNotSkill, me.AutoFightType);
            Assert.Equal(new[] { 250, 220 }, new[] { me.Attack, boss.Attack });
            Play.RunUntil(() => ComponentSingleton<AbyssVectorUI>.Ins.IsShow && Result().m_lblGold.text != "");
            Assert.Equal(new[] { 1000 - 4 * 220, 0 }, new[] { me.ActorData.HP, boss.ActorData.HP });
            Assert.True(Result().m_winRoot.activeSelf);
            Assert.False(Result().m_failRoot.activeSelf);
            Assert.False(ComponentSingleton<MainBattleUI>.Ins.IsShow);
            Assert.Equal("320", Result().m_lblGold.text);
            Assert.Equal(5000u, p.Server.AbyssLevelAt(0).passLevelFightNum);
            Assert.False(p.Server.AbyssLevelAt(1).isLock);

            // Leaving goes back to the city and the abyss map, whose first chest now flashes.
            Play.Click(Result().m_btnQuit.transform, "OnClick");
            Play.RunUntil(() => ComponentSingleton<AbyssUI>.Ins.Elements.Length == 10);
            Assert.Equal(EGameState.City, GameDirector.Instance().GameState);
            levels = ComponentSingleton<AbyssUI>.Ins.Elements;
            Assert.Equal(new[] { "abyss_pass", "abyss_open", "box_close" }, new[] { levels[0].m_levelIcon.spriteName, levels[1].m_levelIcon.spriteName, levels[0].m_boxSprite.spriteName });
            Assert.True(levels[0].m_flashBox.activeSelf);
            Play.Click(levels[0].m_boxCollider, "OnClick");
            Play.RunUntil(() => levels[0].m_boxSprite.spriteName == "box_open");
            Assert.False(levels[0].m_flashBox.activeSelf);
            Assert.False(p.Server.AbyssLevelAt(0).canGetAward);

            // Entered from elsewhere than the map, the boss has the force of the level's row (1200).
            ComponentSingleton<AbyssUI>.Ins.Hide();
            GameDirector.Instance().ChangeGameState(EGameState.Loading, 601);
            Play.RunUntil(() => ActorManager.Instance().LocalPlayer != null);
            Assert.Equal(60, ActorManager.Instance().Actors.Single(a => a.ActorType == EActorType.Monster).Attack);

            // Another account logging in after him has levels of its own: the second is locked.
            p.Restart().LogIn("bob@mail.com", "pw");
            ComponentSingleton<AbyssUI>.Ins.Show();
            Play.RunUntil(() => ComponentSingleton<AbyssUI>.Ins.Elements.Length == 10);
            Assert.Equal("abyss_lock", ComponentSingleton<AbyssUI>.Ins.Elements[1].m_levelIcon.spriteName);
            Assert.Equal("3", Map().m_lblScrollCnt.text);
        }
    }

    [Fact]
    public void AWeakerPlayerDiesAndLosesTheLevel()
    {
        using (Play p = new Play())
        {
            p.Server.RoleOf("alice@mail.com").Fighting = 1000;
            p.LogIn();
            EnterFirstLevel();
            // His 50 a hit against the boss's 60 (of 1200 force): he dies, and the failure shows;
            // quitting leaves the copy and reports no pass.
            Play.RunUntil(() => ComponentSingleton<AbyssVectorUI>.Ins.IsShow);
            Assert.True(Result().m_failRoot.activeSelf);
            Assert.Equal(1000 - 16 * 50, ActorManager.Instance().Actors.Single(a => a.ActorType == EActorType.Monster).ActorData.HP);
            Play.Click(Result().m_btnQuit.transform, "OnClick");
            Play.RunUntil(() => ComponentSingleton<AbyssUI>.Ins.Elements.Length == 10);
            Assert.Equal(EGameState.City, GameDirector.Instance().GameState);
            Assert.Contains(CGMobileLeaveCopyReq.wCmd, p.Received());
            Assert.DoesNotContain(CGPassAbyssLevelReq.wCmd, p.Received());
            Assert.Null(_Level.Instance());
            Assert.False(ComponentSingleton<MainBattleUI>.Ins.IsShow);
        }
    }

    [Fact]
    public void TheElementsShowLockedOpenPassedAndOpenedLevels()
    {
        using (Play p = new Play().LogIn())
        {
            ComponentSingleton<AbyssUI>.Ins.Show();
            Play.RunUntil(() => ComponentSingleton<AbyssUI>.Ins.Elements.Length == 10);
            GCGetAbyssLevelRes res = new GCGetAbyssLevelRes();
            res.result = (int)AbyssReturnCode.Abyss_TYPE_SUCCESS;
            for (int i = 0; i < 10; i++) { res.abyssSys.abyssLevel[i].abyssLevelID = (ushort)(i + 1); res.abyssSys.abyssLevel[i].isLock = i > 2; }
            res.abyssSys.abyssLevel[0].passLevelFightNum = 900;
            res.abyssSys.abyssLevel[1].passLevelFightNum = 900;
            res.abyssSys.abyssLevel[1].canGetAward = true;
            Handle(res, GCGetAbyssLevelRes.wCmd);
            AbyssLevelElement[] e = ComponentSingleton<AbyssUI>.Ins.Elements;
            Assert.Equal(new[] { "abyss_pass", "abyss_pass", "abyss_open", "abyss_lock" }, e.Take(4).Select(x => x.m_levelIcon.spriteName));
            Assert.Equal(new[] { "box_open", "box_close", "box_close", "box_close" }, e.Take(4).Select(x => x.m_boxSprite.spriteName));
            Assert.Equal(new[] { false, true, false, false }, e.Take(4).Select(x => x.m_flashBox.activeSelf));
            Assert.Equal(new[] { false, true, false, false }, e.Take(4).Select(x => x.m_boxCollider.enabled));
            Assert.Equal(new[] { false, false, true, false }, e.Take(4).Select(x => x.m_LevelCollider.enabled));
            Assert.Equal("AbyssLevelCollider_2", e[2].m_LevelCollider.name);

            // A refused answer leaves the elements and shows the server's reason.
            res.result = (int)AbyssReturnCode.Abyss_TYPE_SYSTEM_ERROR;
            res.abyssSys.abyssLevel[3].isLock = false;
            Handle(res, GCGetAbyssLevelRes.wCmd);
            Assert.Equal("abyss_lock", e[3].m_levelIcon.spriteName);
            Assert.True(ComponentSingleton<MSGBoxUI>.Ins.IsShow);
        }
    }
}

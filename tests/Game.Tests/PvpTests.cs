using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PvpTests
{
    static LevelClearingAccessor Clearing() { return ComponentSingleton<LevelClearingUI>.Ins.Accessor; }

    /// <summary>Challenges the account's player as the arena screen does, until both players stand in its map.</summary>
    static void Challenge(Play p, string account, int roleType)
    {
        _Level old = _Level.Instance();
        GUIGlobalEventHandler.Instance().QualifyingChallenge(p.Server.PlayerID(account), roleType);
        Play.RunUntil(() => _Level.Instance() != null && _Level.Instance() != old && ActorManager.Instance().RemotePlayers.Count == 1 && ActorManager.Instance().LocalPlayer != null);
        Play.Frames(1);
    }

    static RemotePlayer Opponent() { return ActorManager.Instance().RemotePlayers.Values.First(); }

    /// <summary>After the countdown, the user taps the attack button as soon as the attack is ready, until done.</summary>
    static void AttackUntil(System.Func<bool> done)
    {
        Play.Frames((int)(MainBattleUI.FIGHT_COUNT_DOWN * 30) + 1);
        for (int i = 0; i < 30 && !done(); i++)
        {
            if (ComponentSingleton<MainBattleUI>.Ins.IsShow)
                Play.Click(ComponentSingleton<MainBattleUI>.Ins.GetWinObj().transform.Find("Attack"), "OnClick");
            Play.Frames(16);
        }
    }

    [Fact]
    public void PvpThePlayerAndTheServersOpponentHitEachOtherTheStrongerWins()
    {
        using (Play p = new Play().LogIn())
        {
            // A challenge of no one's id and a plunder with no one to plunder are refused and said
            // so; the login goes on.
            GUIGlobalEventHandler.Instance().QualifyingChallenge(4242, 0);
            Assert.Equal("That player can't be challenged.", UnionTests.CloseMsgBox());
            GUIGlobalEventHandler.Instance().PetSoulPlunder(1);
            Assert.Equal("No one was found to plunder.", UnionTests.CloseMsgBox());
            p.Server.Register("bob", "pw");
            p.Server.RoleOf("bob").Fighting = 3000;
            p.Server.Register("carol", "pw");
            p.Server.RoleOf("carol").Fighting = 8000;
            Challenge(p, "bob", 0);
            Assert.IsType<GamePolicyPVP>(_Level.Instance().Policy);
            LocalPlayer me = ActorManager.Instance().LocalPlayer;
            Assert.True(me.InputPaused && Opponent().InputPaused);
            Assert.Equal((int)TeamID.E_Team_Enemy, Opponent().ActorData.TeamID);
            Assert.Equal(100, me.ActorData.Rage);
            // Outside a cross battle the opponent's plate has no side badge.
            Assert.Empty(ComponentSingleton<NPCBillboardUI>.Ins.m_accessor.playersTfParent.GetComponentInChildren<UIFollowTarget>().transform.Find("Name").GetComponentsInChildren<UISprite>());

            // Each hit (250 of the 5000 fight number) reaches the server, whose bob hits back
            // (150) until he dies (4 hits); the win shows, and its button goes back to the city.
            AttackUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            Assert.Equal(new[] { 0, 1000 - 3 * 150 }, new[] { Opponent().ActorData.HP, me.ActorData.HP });
            Assert.Equal(4, p.Received().Count(c => c == CGMobileHurtInfo.wCmd));
            Assert.Equal(4, me.m_BlackBoard.GetIntValue("lianzhao"));
            Assert.True(me.InputPaused);
            Assert.Equal(new[] { "shengli", "10", "20" }, new[] { Clearing().m_spResult.spriteName, Clearing().m_lblMedal.text, Clearing().m_lblScore.text });
            Play.Click(Clearing().m_btnOK.transform, "OnClick");
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            Assert.False(ComponentSingleton<LevelClearingUI>.Ins.IsShow);

            // The stronger carol (400 a hit) answers the player's third hit with his death: the loss.
            // Bob left with his level: carol's is the one plate.
            Challenge(p, "carol", 0);
            Assert.Equal("carol", ComponentSingleton<NPCBillboardUI>.Ins.m_accessor.playersTfParent.GetComponentsInChildren<UIFollowTarget>().Single().transform.Find("Name").GetComponent<CustomFontMesh>().Text);
            AttackUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            Assert.Equal(new[] { 1000 - 3 * 250, 0 }, new[] { Opponent().ActorData.HP, ActorManager.Instance().LocalPlayer.ActorData.HP });
            Assert.Equal(new[] { "shibai", "-5", "-10" }, new[] { Clearing().m_spResult.spriteName, Clearing().m_lblMedal.text, Clearing().m_lblScore.text });
            Assert.Equal(2, p.Received().Count(c => c == CGPvpSoloFightRst.wCmd));
        }
    }

    [Fact]
    public void ArenaTheCopyOfTheOpponentFightsByItselfAndTheResultLeaves()
    {
        using (Play p = new Play().LogIn())
        {
            p.Server.Register("bob", "pw");
            p.Server.RoleOf("bob").Fighting = 3000;
            p.Server.Register("carol", "pw");
            p.Server.RoleOf("carol").Fighting = 8000;
            Challenge(p, "bob", 1);
            Assert.IsType<GamePolicyAutoPVP>(_Level.Instance().Policy);
            LocalPlayer me = ActorManager.Instance().LocalPlayer;
            Assert.Equal(new[] { 1, 2 }, new[] { me.ActorData.TeamID, Opponent().ActorData.TeamID });
            Assert.Equal(EPlayerType.AIRemote, Opponent().PlayerType);
            Assert.True(me.InputPaused && Opponent().InputPaused);

            // The copy hits the player by itself (150) while he taps his 4 hits: the victory
            // shows; skipping changes nothing and after 10 seconds the copy is left.
            AttackUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            Assert.True(me.ActorData.HP < 1000 && me.IsAlive && !Opponent().IsAlive);
            GUIGlobalEventHandler.Instance().SkipBattle();
            Play.Frames(200);
            Assert.DoesNotContain(CGMobileLeaveCopyReq.wCmd, p.Received());
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            Assert.Single(p.Received(), c => c == CGMobileLeaveCopyReq.wCmd);
            Assert.False(ComponentSingleton<LevelClearingUI>.Ins.IsShow);

            // The stronger carol's copy kills the player: the failure shows, its button leaves at once.
            Challenge(p, "carol", 1);
            AttackUntil(() => ComponentSingleton<LevelFailureUI>.Ins.IsShow);
            Assert.Equal("failure_Qualify", ComponentSingleton<LevelFailureUI>.Ins.Accessor.m_spType.spriteName);
            Play.Click(ComponentSingleton<LevelFailureUI>.Ins.Accessor.m_btnOK.transform, "OnClick");
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            Assert.False(ComponentSingleton<LevelFailureUI>.Ins.IsShow);
            Assert.Equal(2, p.Received().Count(c => c == CGMobileLeaveCopyReq.wCmd));
            Assert.DoesNotContain(CGPvpSoloFightRst.wCmd, p.Received());
        }
    }

    static void Plunder()
    {
        _Level old = _Level.Instance();
        GUIGlobalEventHandler.Instance().PetSoulPlunder(1);
        Play.RunUntil(() => _Level.Instance() != null && _Level.Instance() != old && ActorManager.Instance().Actors.Count == 2);
        Play.Frames(2);
    }

    internal static PetData Pet(ushort type) { return new PetData { petType = type, evolutionLevel = 1, petMaxHp = PetConfigManager.Instance().GetPetConfig(type).hp }; }

    [Fact]
    public void PetSoulPetsFightAfterTheCountdownTheStrongerWinsAndASendThatTimesOutGoesBack()
    {
        using (Play p = new Play())
        {
            p.Server.PetsOf("alice@mail.com").pets[0] = Pet(201);
            p.LogIn();
            p.Server.Register("bob", "pw");
            Plunder();
            Assert.IsType<GamePolicyPetSoul>(_Level.Instance().Policy);
            Actor[] pets = ActorManager.Instance().Actors.ToArray();
            Assert.True(pets.All(a => a is Pet && a.InputPaused));
            Assert.Equal(new[] { (int)TeamID.E_Team_Ally, (int)TeamID.E_Team_Enemy }, pets.Select(a => a.ActorData.TeamID));

            // The Frost Owl (1000 HP, 100 a hit) beats bob's Ember Fox (500, 50): the plunder's
            // win is sent and the fragment of the soul's kind shows.
            Play.RunUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            Assert.Equal(new[] { 1000 - 4 * 50, 0 }, pets.Select(a => a.ActorData.HP));
            Assert.Contains(CGMobilePetSoulPlunderEnd.wCmd, p.Received());
            Assert.Equal(new[] { "Middle_4", "2" }, new[] { Clearing().m_spChip.spriteName, Clearing().m_lblChipCount.text });
            Play.Click(Clearing().m_btnOK.transform, "OnClick");
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            // Back in the city the pet screen opens again (closed here, as it holds its listeners while open).
            Assert.True(ComponentSingleton<PetUI>.Ins.IsShow);
            ComponentSingleton<PetUI>.Ins.Hide();

            // bob's stronger pet kills the own: the failure, and back to the city. The battle
            // screen's pet soul panel is the first fight's.
            p.Server.PetsOf("bob").pets[0] = Pet(103);
            Plunder();
            Assert.Single(ComponentSingleton<MainBattleUI>.Ins.GetWinObj().transform.Cast<Transform>(), t => t.name == "PetSoulBattle");
            Play.RunUntil(() => ComponentSingleton<LevelFailureUI>.Ins.IsShow);
            Assert.Equal("failure_PET", ComponentSingleton<LevelFailureUI>.Ins.Accessor.m_spType.spriteName);
            Play.Click(ComponentSingleton<LevelFailureUI>.Ins.Accessor.m_btnOK.transform, "OnClick");
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            Assert.False(ComponentSingleton<LevelFailureUI>.Ins.IsShow);

            // Lost again and the server doesn't answer: 3 seconds after the end the pet screen is asked for.
            p.Server.PlunderEndAnswered = false;
            List<PetUI.EButtonType> clicked = new List<PetUI.EButtonType>();
            GUIGlobalEvent.Instance().OnClickPetUIBtn += clicked.Add;
            Plunder();
            Play.RunUntil(() => !ActorManager.Instance().Actors.OfType<LocalPet>().First().IsAlive);
            Play.Frames(80);
            Assert.Empty(clicked);
            Play.Frames(20);
            GUIGlobalEvent.Instance().OnClickPetUIBtn -= clicked.Add;
            Assert.Equal(new[] { PetUI.EButtonType.Main }, clicked);
            Assert.False(ComponentSingleton<LevelClearingUI>.Ins.IsShow || ComponentSingleton<LevelFailureUI>.Ins.IsShow);
        }
    }
}

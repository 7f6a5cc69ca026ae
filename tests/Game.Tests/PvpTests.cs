using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class PvpTests
{
    static LevelClearingAccessor Clearing() { return ComponentSingleton<LevelClearingUI>.Ins.Accessor; }

    /// <summary>Challenges the opponent as the arena screen does, until both players stand in its map.</summary>
    static void Challenge(int roleType)
    {
        _Level old = _Level.Instance();
        GUIGlobalEventHandler.Instance().QualifyingChallenge(GameServer.PvpOpponentID, roleType);
        Play.RunUntil(() => _Level.Instance() != null && _Level.Instance() != old && ActorManager.Instance().RemotePlayers.Count == 1 && ActorManager.Instance().LocalPlayer != null);
        Play.Frames(1);
    }

    static RemotePlayer Opponent() { return ActorManager.Instance().RemotePlayers.Values.First(); }

    [Fact]
    public void PvpPlayersWaitForTheFightAndItsEndReachesTheServer()
    {
        using (Play p = new Play().LogIn())
        {
            Challenge(0);
            Assert.IsType<GamePolicyPVP>(_Level.Instance().Policy);
            LocalPlayer me = ActorManager.Instance().LocalPlayer;
            Assert.True(me.InputPaused && Opponent().InputPaused);
            Assert.Equal((int)TeamID.E_Team_Enemy, Opponent().ActorData.TeamID);
            Assert.Equal(100, me.ActorData.Rage);
            // Outside a cross battle the opponent's plate has no side badge.
            Assert.Empty(ComponentSingleton<NPCBillboardUI>.Ins.m_accessor.playersTfParent.GetComponentInChildren<UIFollowTarget>().transform.Find("Name").GetComponentsInChildren<UISprite>());
            Play.Frames((int)(MainBattleUI.FIGHT_COUNT_DOWN * 30) + 2);
            Assert.False(me.InputPaused || Opponent().InputPaused);

            // The opponent dies: the win goes to the server, whose fight end shows the victory.
            Opponent().ActorData.HP = 0;
            Play.RunUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            Assert.Contains(CGPvpSoloFightRst.wCmd, p.Received());
            Assert.True(me.InputPaused);
            Assert.Equal(new[] { "shengli", "10", "20" }, new[] { Clearing().m_spResult.spriteName, Clearing().m_lblMedal.text, Clearing().m_lblScore.text });

            // Again, and the player dies: the loss.
            ComponentSingleton<LevelClearingUI>.Ins.Hide();
            Challenge(0);
            ActorManager.Instance().LocalPlayer.ActorData.HP = 0;
            Play.RunUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            Assert.Equal(new[] { "shibai", "-5", "-10" }, new[] { Clearing().m_spResult.spriteName, Clearing().m_lblMedal.text, Clearing().m_lblScore.text });
            Assert.Equal(2, p.Received().Count(c => c == CGPvpSoloFightRst.wCmd));
        }
    }

    [Fact]
    public void ArenaTeamsResultSkipAndTheCountdownThatLeaves()
    {
        using (Play p = new Play().LogIn())
        {
            Challenge(1);
            Assert.IsType<GamePolicyAutoPVP>(_Level.Instance().Policy);
            LocalPlayer me = ActorManager.Instance().LocalPlayer;
            Assert.Equal(new[] { 1, 2 }, new[] { me.ActorData.TeamID, Opponent().ActorData.TeamID });
            Assert.Equal(EPlayerType.AIRemote, Opponent().PlayerType);
            Assert.True(me.InputPaused && Opponent().InputPaused);

            // The opponent dies: the victory shows; skipping changes nothing and after 10 seconds
            // the copy is left.
            Play.Frames((int)(MainBattleUI.FIGHT_COUNT_DOWN * 30) + 2);
            Assert.False(me.InputPaused);
            Opponent().ActorData.HP = 0;
            Play.Frames(2);
            Assert.True(ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            GUIGlobalEventHandler.Instance().SkipBattle();
            Play.Frames(200);
            Assert.DoesNotContain(CGMobileLeaveCopyReq.wCmd, p.Received());
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            Assert.Single(p.Received(), c => c == CGMobileLeaveCopyReq.wCmd);

            // The player dies: the failure shows, and its button leaves at once.
            ComponentSingleton<LevelClearingUI>.Ins.Hide();
            Challenge(1);
            ActorManager.Instance().LocalPlayer.ActorData.HP = 0;
            Play.Frames(2);
            Assert.Equal("failure_Qualify", ComponentSingleton<LevelFailureUI>.Ins.Accessor.m_spType.spriteName);
            Play.Click(ComponentSingleton<LevelFailureUI>.Ins.Accessor.m_btnOK.transform, "OnClick");
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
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

    [Fact]
    public void PetSoulPetsFightTheResultIsSentAndASendThatTimesOutGoesBack()
    {
        using (Play p = new Play().LogIn())
        {
            Plunder();
            Assert.IsType<GamePolicyPetSoul>(_Level.Instance().Policy);
            Actor[] pets = ActorManager.Instance().Actors.ToArray();
            Assert.True(pets.All(a => a is Pet && a.InputPaused));
            Assert.Equal(new[] { (int)TeamID.E_Team_Ally, (int)TeamID.E_Team_Enemy }, pets.Select(a => a.ActorData.TeamID));

            // The enemy pet dies: the plunder's win is sent and the fragment won shows.
            pets[1].ActorData.HP = 0;
            Play.RunUntil(() => ComponentSingleton<LevelClearingUI>.Ins.IsShow);
            Assert.Contains(CGMobilePetSoulPlunderEnd.wCmd, p.Received());
            Assert.Equal(new[] { "Middle_4", "2" }, new[] { Clearing().m_spChip.spriteName, Clearing().m_lblChipCount.text });
            Play.Click(Clearing().m_btnOK.transform, "OnClick");
            Play.RunUntil(() => GameDirector.Instance().GameState == EGameState.City);
            // Back in the city the pet screen opens again (closed here, as it holds its listeners while open).
            Assert.True(ComponentSingleton<PetUI>.Ins.IsShow);
            ComponentSingleton<PetUI>.Ins.Hide();

            // The own pet dies and the server doesn't answer: after 3 seconds the pet screen is asked for.
            ComponentSingleton<LevelClearingUI>.Ins.Hide();
            p.Server.PlunderEndAnswered = false;
            List<PetUI.EButtonType> clicked = new List<PetUI.EButtonType>();
            GUIGlobalEvent.Instance().OnClickPetUIBtn += clicked.Add;
            Plunder();
            ActorManager.Instance().Actors.OfType<LocalPet>().First().ActorData.HP = 0;
            Play.Frames(60);
            Assert.Empty(clicked);
            Play.Frames(40);
            GUIGlobalEvent.Instance().OnClickPetUIBtn -= clicked.Add;
            Assert.Equal(new[] { PetUI.EButtonType.Main }, clicked);
            Assert.False(ComponentSingleton<LevelClearingUI>.Ins.IsShow || ComponentSingleton<LevelFailureUI>.Ins.IsShow);
        }
    }
}

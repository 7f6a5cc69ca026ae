/*
 * Feeds hand-built server messages straight into the client's dispatcher and checks that each
 * handler passes the decoded fields on to the event or actor state it feeds. Each case subscribes
 * a lambda to a singleton event, sends through Handle, then unsubscribes before asserting, so a
 * failed assertion never leaves a handler attached to the shared singletons used by later cases
 * and other tests.
 */
using System.Collections.Generic;
using Xunit;

public class DispatchTests
{
    /// <summary>
    /// Serializes the message with GetBytes and GetMsgLen and hands it to MsgHandlers.HandleMsg
    /// together with the command number, which is what picks the handler that decodes the bytes.
    /// </summary>
    static void Handle(MsgBase msg, ushort cmd) { MsgHandlers.HandleMsg(MComm.CommIns, cmd, msg.GetMsgLen(), msg.GetBytes(), 0); }

    [Fact]
    public void HandlersHandTheDecodedDataToTheirConsumers()
    {
        // A GUIGlobalEvent event.
        object[] boss = null;
        // The arguments are boxed so one Assert.Equal checks values and types together: the
        // expected 7u and 123456789UL only match if the ID arrives as uint and the time as ulong.
        GUIGlobalEvent.BroadcastWorldBossStatusDelegate onBoss = (id, status, time) => boss = new object[] { id, status, time };
        GUIGlobalEvent.Instance().OnBroadcastWorldBossStatus += onBoss;
        Handle(new GCBroadcastWorldBossStatus { worldBossID = 7, worldBossStatus = 2, time = 123456789UL }, GCBroadcastWorldBossStatus.wCmd);
        GUIGlobalEvent.Instance().OnBroadcastWorldBossStatus -= onBoss;
        Assert.Equal(new object[] { 7u, 2, 123456789UL }, boss);

        // A GlobalEvent event GuideHandler listens to.
        object[] stone = null;
        GlobalEvent.ItemStoneOperateRstHandler onStone = (item, rst, region, slot) => stone = new object[] { item.itemType, rst, region, slot };
        GlobalEvent.Instance().OnItemStoneOperateRst += onStone;
        GCItemStoneOperateRst stoneRst = new GCItemStoneOperateRst { itemRst = 3, region = 1, slot = 2 };
        stoneRst.item.itemType = 1001;
        Handle(stoneRst, GCItemStoneOperateRst.wCmd);
        GlobalEvent.Instance().OnItemStoneOperateRst -= onStone;
        // (ushort)1001 and (byte)2 pin the argument types; a boxed value of another integer type
        // would not compare equal.
        Assert.Equal(new object[] { (ushort)1001, 3, 1, (byte)2 }, stone);

        // The title list goes on with the active title its end carries (it went on with 0).
        List<TitleInMsg> titles = null;
        int selected = -1;
        System.Action<List<TitleInMsg>, int> onTitles = (list, id) => { titles = list; selected = id; };
        GUIGlobalEvent.Instance().OnRoleTitleInfoDelegate += onTitles;
        // Begin, list and end are separate messages. The list alone raises nothing, as the Null
        // check proves, and the event only fires once the end arrives.
        Handle(new GCMobileRoleTitleListRstBegin(), GCMobileRoleTitleListRstBegin.wCmd);
        Handle(new GCMobileRoleTitleListRst { validNum = 2 }, GCMobileRoleTitleListRst.wCmd);
        Assert.Null(titles);
        // The end message delivers the gathered list of validNum = 2 entries together with its
        // curTitleID of 5.
        Handle(new GCMobileRoleTitleListRstEnd { curTitleID = 5 }, GCMobileRoleTitleListRstEnd.wCmd);
        GUIGlobalEvent.Instance().OnRoleTitleInfoDelegate -= onTitles;
        Assert.Equal(2, titles.Count);
        Assert.Equal(5, selected);

        // HP and MP restored: the actor's HP is set; the local player's show on the battle screen.
        Actor monster = ActorHelper.CreateMonster(777, UnityEngine.Vector3.zero, UnityEngine.Quaternion.identity);
        Handle(new GCMobileObjHpMpRestore { objID = 777, curHp = 700 }, GCMobileObjHpMpRestore.wCmd);
        Assert.Equal(700, monster.ActorData.HP);
        int[] bars = new int[4];
        GUIGlobalEvent.RefreshBattleHpDelegate onHp = (cur, all) => { bars[0] = cur; bars[1] = all; };
        GUIGlobalEvent.RefreshBattleMpDelegate onMp = (cur, all) => { bars[2] = cur; bars[3] = all; };
        GUIGlobalEvent.Instance().OnRefreshBattleHp += onHp;
        GUIGlobalEvent.Instance().OnRefreshBattelMp += onMp;
        // When the message is addressed to the local player's own ID, it also raises the battle HP
        // and MP events with the current and max values.
        Handle(new GCMobileObjHpMpRestore { objID = MyPlayerInfo.Instance().ID, curHp = 800, maxHp = 1000, curMp = 30, maxMp = 50 }, GCMobileObjHpMpRestore.wCmd);
        GUIGlobalEvent.Instance().OnRefreshBattleHp -= onHp;
        GUIGlobalEvent.Instance().OnRefreshBattelMp -= onMp;
        Assert.Equal(new[] { 800, 1000, 30, 50 }, bars);

        // The manor fight's reward taken: it can no longer be picked.
        object[] pick = null;
        GUIGlobalEvent.UnionManorFightCanPickAwardDelegate onPick = (canPick, manorID) => pick = new object[] { canPick, manorID };
        GUIGlobalEvent.Instance().OnUnionManorFightCanPickAward += onPick;
        // A successful pick result is reported as canPick false, with manorId 2 passed on as a
        // uint.
        Handle(new GCMobileUnionFightPickRewardRst { manorId = 2, rst = (int)EMobileUnionRst.EMobileUnionFightPickRewardOk }, GCMobileUnionFightPickRewardRst.wCmd);
        GUIGlobalEvent.Instance().OnUnionManorFightCanPickAward -= onPick;
        Assert.Equal(new object[] { false, 2u }, pick);
    }
}

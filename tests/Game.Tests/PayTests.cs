/*
 * Tests the pay screen, recharge crediting, recharge-point exchanges and the GF365 token screen
 * against the test server through Play, which logs a player in and exposes the server and the
 * commands it received. OpenPayScreen opens the screen the way the item mall does, waits for the
 * server's data and waits out the pay button's lock, and Pay then taps the month card's button.
 * MsgBoxText and Count read what the client showed and what it sent. The server-side accounts are
 * read through p.Server.PayOf(Player) to check what was really credited.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class PayTests
{
    /// <summary>
    /// This is the account the default LogIn() uses, and it is the key passed to PayOf.
    /// </summary>
    const string Player = "alice@mail.com";

    static string MsgBoxText()
    {
        MSGBoxUI box = ComponentSingleton<MSGBoxUI>.Ins;
        // This returns null while the box is hidden, so RunUntil(() => MsgBoxText() != null) waits
        // for the next box.
        return box.IsShow ? box.GetWinObj().GetComponent<MSGBoxAccessor>().m_text.text : null;
    }

    /// <summary>
    /// It counts every occurrence, so a duplicate send shows up as 2.
    /// </summary>
    static int Count(Play p, ushort cmd) { return p.Received().Count(c => c == cmd); }

    /// <summary>Opens the pay screen as the item mall does and waits for the server's packs and VIP data.</summary>
    static GamePayAccessor OpenPayScreen(string progress)
    {
        GamePayManager.Instance().ShowPayUI();
        GamePayAccessor acc = ComponentSingleton<GamePayUI>.Ins.m_accessor;
        // It waits until the month card visitor has Index 1 and the progress label shows the
        // expected text, for example "300/500" after 300 recharged.
        Play.RunUntil(() => acc.m_yuekaVisitor.Index == 1 && acc.progressLabel.text == progress);
        // A pay button takes no click in the first 3 seconds.
        Play.Frames(95);
        return acc;
    }

    /// <summary>
    /// SendMessage calls the button's OnClick handler as a tap would.
    /// </summary>
    static void Pay(GamePayAccessor acc) { acc.m_yuekaVisitor.buttons[0].gameObject.SendMessage("OnClick"); }

    [Fact]
    public void PayScreenShowsTheServersPacksAndVipAndAPurchaseIsUnpaid()
    {
        using (Play p = new Play().LogIn())
        {
            p.Server.PayOf(Player).TotalRecharge = 300;
            // At level 1 the MOL entry stays hidden, and raising the level to 10 below is what
            // opens it.
            MyPlayerInfo.Instance().Level = 1;
            GamePayAccessor acc = OpenPayScreen("300/500");
            UIVisitor card = acc.m_yuekaVisitor, pack = acc.m_PayBaglist[1];
            Assert.Equal(new[] { "300", "100 \\ue999 a day", "USD 5", "Daily welfare card" }, card.labels.Take(4).Select(l => l.text));
            Assert.True(card.buttons[0].isEnabled);
            Assert.Equal(new[] { "100", "15", "USD 10" }, pack.labels.Take(3).Select(l => l.text));
            Assert.Equal(3, pack.Index);
            Assert.Equal("crystal", pack.sprites[1].spriteName);
            // The pack without extra crystals shows, its extra crystals' group hidden.
            Assert.True(acc.m_PayBaglist[0].gameObject.activeInHierarchy);
            Assert.False(acc.m_PayBaglist[0].labels[1].gameObject.activeInHierarchy);
            Assert.Equal("VIP 3: recharge 200 more to reach VIP 4.", acc.UpgradeDesLabel.text);
            // 300 recharged toward the 500 mark gives 300/500 = 0.6.
            Assert.Equal(0.6f, acc.vipSlider.value, 3);

            // The MOL entry opens from the level of world parameter 357 on.
            Assert.False(acc.MOLPay.gameObject.activeSelf);
            MyPlayerInfo.Instance().Level = 10;
            ComponentSingleton<GamePayUI>.Ins.ShowOthersPay();
            Assert.True(acc.MOLPay.gameObject.activeSelf);
            Play.Click(ComponentSingleton<GamePayUI>.Ins, "MOLPayOnClick");
            Assert.True(ComponentSingleton<MOLPayUI>.Ins.IsShow);

            // The store answers unpaid: the user is told, nothing is credited; a second tap within
            // 3 seconds sends no second order.
            Pay(acc);
            // This second tap falls inside the 3-second lock, so only one recharge order reaches
            // the server.
            Pay(acc);
            Play.RunUntil(() => MsgBoxText() != null);
            Assert.Equal("The payment was not made.", MsgBoxText());
            Assert.Equal(1, Count(p, CGRechargeOrderReq.wCmd));
            // Because the payment was not made, no balance refresh is sent and nothing is
            // credited.
            Assert.Equal(0, Count(p, CGRefreshBalanceReq.wCmd));
            Assert.Equal(300u, p.Server.PayOf(Player).TotalRecharge);
            Play.Click(ComponentSingleton<GamePayUI>.Ins, "exitGamePayUIOnClick");
            Assert.False(ComponentSingleton<GamePayUI>.Ins.IsShow);
        }
    }

    [Fact]
    public void APaidMonthCardIsCreditedOnceAndTurnsItsButtonOff()
    {
        using (Play p = new Play().LogIn())
        {
            GamePayAccessor acc = OpenPayScreen("0/10");
            // Billing.Paid makes the store answer paid, and it is reset in finally so later tests
            // see unpaid again.
            Billing.Paid = true;
            try
            {
                Pay(acc);
                // The 5 USD month card moves the progress from 0/10 to 5/10 and disables its
                // button once the card is owned.
                Play.RunUntil(() => MsgBoxText() != null && acc.progressLabel.text == "5/10" && !acc.m_yuekaVisitor.buttons[0].isEnabled);
            }
            finally { Billing.Paid = false; }
            Assert.Equal("The recharge is credited: 300 crystals.", MsgBoxText());
            Assert.Equal("29 days left", acc.m_yuekaVisitor.labels[2].text);
            Assert.True(GamePayManager.Instance().haveMonthCard);
            GameServer.PayAccount account = p.Server.PayOf(Player);
            Assert.Equal(5u, account.TotalRecharge);
            Assert.Equal(10u, account.Points.point);

            // The same order handed in again is refused.
            CGRefreshBalanceReq again = new CGRefreshBalanceReq { orderID = "order-1", cardID = 1, paymentType = "", nonce = "", paymentSeq = "", signData = "r", signature = "" };
            NetworkProxy.SendMsg(again, false);
            Play.RunUntil(() => MsgBoxText() == "The payment was not made.");
            Assert.Equal("The payment was not made.", MsgBoxText());
            Assert.Equal(5u, account.TotalRecharge);
            Play.Click(ComponentSingleton<GamePayUI>.Ins, "exitGamePayUIOnClick");
        }
    }

    [Fact]
    public void RechargePointActivityAndItsExchanges()
    {
        using (Play p = new Play().LogIn())
        {
            // Exchange 0 costs 30 points: 100 becomes 70, and one more exchange leaves 40. A third
            // is refused because no exchanges are left, and item 1, priced above 40, is refused
            // for lack of points.
            p.Server.PayOf(Player).Points.point = 100;
            GamePayManager pay = GamePayManager.Instance();
            pay.GetRechargePointExchangeInfo();
            Play.RunUntil(() => pay.m_RechargePointPlayer != null && pay.m_RechargePointPlayer.point == 100);
            Assert.True(pay.m_RechargePointActivity.isActivityOpen);
            Assert.Equal("Recharge points", pay.m_RechargePointActivity.activityTagName);
            Assert.Equal(50u, pay.m_RechargePointActivity.intervalList[1].getPointNum);
            Assert.Equal(30u, pay.m_RechargePointActivity.exchangeList[0].needPoint);

            pay.RechargePointExchangeItem(0);
            Play.RunUntil(() => pay.m_RechargePointPlayer.point == 70);
            Assert.Equal(1u, pay.m_RechargePointPlayer.exchangeInfo[0]);
            pay.RechargePointExchangeItem(0);
            pay.RechargePointExchangeItem(0);
            Play.RunUntil(() => MsgBoxText() != null);
            Assert.Equal("No exchanges of this item are left.", MsgBoxText());
            Assert.Equal(40u, pay.m_RechargePointPlayer.point);
            pay.RechargePointExchangeItem(1);
            Play.RunUntil(() => MsgBoxText() == "Not enough recharge points.");
            Assert.Equal("Not enough recharge points.", MsgBoxText());
            Assert.Equal(40u, p.Server.PayOf(Player).Points.point);
        }
    }

    [Fact]
    public void Gf365ScreenShowsTheTokenTheServerKeeps()
    {
        using (Play p = new Play().LogIn())
        {
            GF365UI ui = ComponentSingleton<GF365UI>.Ins;
            Func<GF365Accessor> acc = () => ui.GetWinObj().GetComponent<GF365Accessor>();

            // The server asks for the token; none is kept, so the first-time button is on.
            byte[] need = new GCHG365NeedQueryEvtTokenReq().GetBytes();
            MsgHandlers.HandleMsg(MComm.CommIns, GCHG365NeedQueryEvtTokenReq.wCmd, 21, need, 0);
            Play.RunUntil(() => ui.IsShow);
            Assert.True(acc().FirstBt.isEnabled);
            Assert.False(acc().AttendBt.isEnabled);
            Play.Click(ui, "CloseOnClick");
            Assert.False(ui.IsShow);

            // Saving the token stores it on the server and reopens the screen with the attend
            // button on in place of the first-time button.
            GUIGlobalEventHandler.Instance().SaveEvtToken("EVT-42");
            Play.RunUntil(() => ui.IsShow);
            Assert.Equal("EVT-42", p.Server.PayOf(Player).EvtToken);
            Assert.False(acc().FirstBt.isEnabled);
            Assert.True(acc().AttendBt.isEnabled);
            Play.Click(ui, "CloseOnClick");

            // An empty token is kept too; only "AllNotHaveToken" turns the first-time button on.
            GUIGlobalEventHandler.Instance().SaveEvtToken("");
            Play.RunUntil(() => ui.IsShow);
            Assert.Equal("", p.Server.PayOf(Player).EvtToken);
            Assert.False(acc().FirstBt.isEnabled);
            Assert.True(acc().AttendBt.isEnabled);
        }
    }
}

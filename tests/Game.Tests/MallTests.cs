/*
 * Checks the mall screens, auto-buying, the Maya upgrade screen and shop details against the test
 * server, which keeps each currency, bag and upgrade level so both sides can be compared after a
 * purchase. Requests leave through the client and are counted in p.Received. WaitFor runs frames
 * until a request count is reached, then ten more so the answer is handled. Deliver feeds messages
 * straight to the dispatcher, for the cases the server never sends.
 */
using System;
using System.Linq;
using UnityEngine;
using Xunit;

public class MallTests
{
    /// <summary>A message the server stand-in doesn't send, handed to the program's own handler.</summary>
    static void Deliver(MsgBase msg, ushort cmd)
    {
        // Takes the same path as a network message: the bytes and length come from the message,
        // and the command picks the handler.
        MsgHandlers.HandleMsg(MComm.CommIns, cmd, msg.GetMsgLen(), msg.GetBytes(), 0);
    }

    static string MsgBoxText()
    {
        MSGBoxUI box = ComponentSingleton<MSGBoxUI>.Ins;
        return box.IsShow ? box.GetWinObj().GetComponent<MSGBoxAccessor>().m_text.text : null;
    }

    /// <summary>
    /// Sends OnClick with the object itself as the argument.
    /// </summary>
    static void Click(GameObject go) { go.SendMessage("OnClick", go); }

    static void WaitFor(Play p, ushort cmd, int count = 1)
    {
        // count is a total since login, so later calls pass the running number: 2 for the second
        // buy, and so on.
        Play.RunUntil(() => p.Received().Count(c => c == cmd) >= count);
        Play.Frames(10);
    }

    [Fact]
    public void MallTypeSlotsBuyAndRefusedBuy()
    {
        using (Play p = new Play().LogIn())
        {
            // Setting the store type opens the blue crystal mall with its two goods.
            ItemMallManager.Instance().SetStoreType(E_ItemMallType.BlueCrystal);
            ItemMallAccessor acc = ComponentSingleton<ItemMallUI>.Ins.m_accessor;
            Transform grid = acc.m_grid.transform;
            Assert.Equal(2, grid.childCount);
            // Goods 2 costs 200 at 80 percent.
            Assert.Equal("Pet Soul Stone", grid.GetChild(1).Find("name").GetComponent<UILabel>().text);
            Assert.Equal("160", grid.GetChild(1).Find("price").GetComponent<UILabel>().text);

            // Traced: 200 × 0.8 = 160 is paid from 300, leaving 140 on the server and on the
            // label, and the stack in slot 1 grows to 2.
            Click(grid.GetChild(1).Find("buy").gameObject);
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd);
            Assert.Equal(140u, p.Server.Mall.Blue);
            Assert.Equal(new uint[] { 1002, 2 }, p.Server.Mall.Bag[1]);
            Assert.Equal("140", acc.m_moneyLabel.text);
            Assert.Equal(2u, BagManager.Instance().GetBagItem(1).itemDurableOrNum);

            // The second one is 20 short: refused, the money stays.
            Click(grid.GetChild(1).Find("buy").gameObject);
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd, 2);
            Assert.Equal("Not enough crystal.", MsgBoxText());
            Assert.Equal(140u, p.Server.Mall.Blue);

            // The red mall's goods 4 needs VIP 2: the box names the level.
            Click(acc.m_redTab);
            // The tab switches the same grid to the red mall's two goods.
            Assert.Equal(2, grid.childCount);
            Click(grid.GetChild(1).Find("buy").gameObject);
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd, 3);
            Assert.Equal("The VIP level is too low. VIP 2 is needed.", MsgBoxText());

            ItemMallManager.Instance().OnExit();
            Assert.False(ComponentSingleton<ItemMallUI>.Ins.IsShow);

            // Opened again by the Sacred Ruins screen's mall button, twice: the sacred seal mall,
            // where a tap buys once, in seals, until they are too few.
            SacredRuinsUI sacred = ComponentSingleton<SacredRuinsUI>.Ins;
            sacred.Show();
            Play.Click(sacred, "MallBtnOnClick");
            // The button is clicked twice. The mall shows 100 seals and one buy leaves 40, so the
            // goods cost 60, and the second buy at 60 against 40 is refused.
            Play.Click(sacred, "MallBtnOnClick");
            acc = ComponentSingleton<ItemMallUI>.Ins.m_accessor;
            Assert.Equal("100", acc.m_moneyLabel.text);
            Assert.Equal("Frost Owl Soul", acc.m_grid.transform.GetChild(0).Find("name").GetComponent<UILabel>().text);
            Click(acc.m_grid.transform.GetChild(0).Find("buy").gameObject);
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd, 4);
            Assert.Equal(40u, p.Server.Mall.SacredSeal);
            Assert.Equal("40", acc.m_moneyLabel.text);
            Click(acc.m_grid.transform.GetChild(0).Find("buy").gameObject);
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd, 5);
            Assert.Equal(5, p.Received().Count(c => c == CGMobileBuyMallGoodsReq.wCmd));
            Assert.Equal("Not enough sacred seals.", MsgBoxText());
            ItemMallManager.Instance().OnExit();
        }
    }

    [Fact]
    public void AutoBuyRunsTheCallbackAndClearCallbackDropsIt()
    {
        using (Play p = new Play().LogIn())
        {
            int called = 0;
            // 7 potions in packs of 5: two packs at 40 less 20 percent.
            AutoBuyManager.Instance().autoBuyOne(0, 7, 1001, () => called++);
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd);
            Assert.Equal(1, called);
            Assert.Equal(36u, p.Server.Mall.Red);
            Assert.Equal(13u, BagManager.Instance().GetBagItem(0).itemDurableOrNum);
            // The waiting flag clears once the answer is handled.
            Assert.False(AutoBuyManager.Instance().IsWaitingGoods);

            AutoBuyManager.Instance().autoBuyOne(0, 1, 1001, () => called++);
            // ClearCallback right after the request drops the callback. The answer still adds a
            // whole pack, 13 to 18, for the 1 asked, but called stays at 1.
            AutoBuyManager.Instance().ClearCallback();
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd, 2);
            Assert.Equal(1, called);
            Assert.Equal(18u, BagManager.Instance().GetBagItem(0).itemDurableOrNum);
        }
    }

    [Fact]
    public void AutoBuyCurrencyAndVipChecks()
    {
        Play start = new Play();
        // The account starts with 0 red and 100 blue crystal.
        start.Server.MallOf("alice@mail.com").Red = 0;
        start.Server.MallOf("alice@mail.com").Blue = 100;
        using (Play p = start.LogIn())
        {
            // Below the VIP level the blue mall's entry is taken, paid in blue alone: 150 > 100.
            AutoBuyManager.Instance().autoBuyOne(0, 1, 1002, () => { });
            Assert.Equal("Not enough blue crystal. Recharge now?", MsgBoxText());
            // The cancel button is swapped for a recharge button.
            Assert.Equal("btn_recharge", ComponentSingleton<MSGBoxUI>.Ins.GetWinObj().GetComponent<MSGBoxAccessor>().m_cancelSprite.spriteName);

            // With a confirmation box, the cost shows in it; ticking "don't ask again" skips it next time.
            AutoBuyManager.Instance().autoBuyOne(1000001, 7, 1001, () => { });
            MSGBoxAccessor box = ComponentSingleton<MSGBoxUI>.Ins.GetWinObj().GetComponent<MSGBoxAccessor>();
            Assert.Equal("64 (0/64)", box.m_costText.text);
            box.m_ignoreToggle.value = true;
            Click(box.m_okBtn);
            // The ignore flag is stored under the ID as a string.
            Assert.True(MSGBoxUI.IsIgnore("1000001"));
            WaitFor(p, CGMobileBuyMallGoodsReq.wCmd);
            Assert.Equal(36u, p.Server.Mall.Blue);

            // Not enough of both crystals together: nothing is sent.
            AutoBuyManager.Instance().autoBuyOne(1000001, 7, 1001, () => { });
            // With 36 blue and 0 red, 64 isn't covered: the box shows and no request is sent, so
            // the count stays 1.
            Assert.Equal("Not enough crystal. Recharge now?", MsgBoxText());
            Play.Frames(10);
            Assert.Equal(1, p.Received().Count(c => c == CGMobileBuyMallGoodsReq.wCmd));
        }
    }

    [Fact]
    public void MayaSlotsShowTheServersDataAndAnUpgrade()
    {
        using (Play p = new Play().LogIn())
        {
            MayaUI ui = ComponentSingleton<MayaUI>.Ins;
            ui.Show();
            MayaAccessor acc = ui.m_accessor;
            // Waits until every body part's data has arrived from the server.
            Play.RunUntil(() => ui.BodyPartDatas != null && ui.BodyPartDatas.All(d => d != null));

            // The hole indices fit part × 6 + hole: 8 = 1 × 6 + 2 for part 1's hole 2, and 2 = 0 ×
            // 6 + 2 for part 0's.
            Assert.False(acc.m_holeVisitors[4].sprites[0].enabled);
            Assert.Equal(Color.white, acc.m_holeVisitors[0].sprites[0].color);

            // Upgrading part 1's hole 2 turns it green; the part's tip colours the green line.
            Click(acc.m_holeVisitors[8].gameObject);
            WaitFor(p, CGUpdateQualityReq.wCmd);
            Assert.Equal(1, p.Server.Mall.Quality[1, 2]);
            Assert.Equal(Color.green, acc.m_holeVisitors[8].sprites[0].color);
            // The part's added property is set to CRI before the press, so the tip names CRI. The
            // green line is coloured green and the next line gray.
            acc.m_partSlots[1].bodyPartData.eAddtionAtt = E_PROPERTY.CRI;
            acc.m_partSlots[1].gameObject.SendMessage("OnPress", true);
            Assert.Equal("Green: CRI +0", acc.m_tip_lbl[0].text);
            Assert.Equal(Color.green, acc.m_tip_lbl[0].color);
            Assert.Equal(Color.gray, acc.m_tip_lbl[1].color);

            // A property slot lights the holes holding the property with their values: CRI_ADD
            // (slot 4) shows at a hundredth.
            MayaSlot slot = acc.m_propSlots[4];
            slot.gameObject.SendMessage("OnPress", true);
            // Part 0's hole 2 holds MAX_HP, CRI and CRI_ADD = 100 + 20 + 2.
            Assert.True(acc.m_holeVisitors[2].labels[0].enabled);
            Assert.Equal("1", acc.m_holeVisitors[2].labels[0].text);
            // Releasing the press hides the values again.
            slot.gameObject.SendMessage("OnPress", false);
            Assert.False(acc.m_holeVisitors[2].labels[0].enabled);

            // A locked hole is refused, with the reason.
            Click(acc.m_holeVisitors[4].gameObject);
            // The request is still sent, and the refusal text comes back from the server.
            WaitFor(p, CGUpdateQualityReq.wCmd, 2);
            Assert.Equal("This hole is locked: raise the hole before it first.", MsgBoxText());
        }
    }

    [Fact]
    public void ShopDetailInfoMakesSaleDataAndItsCountDownEnds()
    {
        using (Play p = new Play().LogIn())
        {
            SaleShopData shop = null;
            GUIGlobalEvent.Instance().OnGetShopDetailInfo = data => shop = data;
            for (int i = 0; i < 2; i++)
            {
                // One item per message. Only the message with isEnd set raises the event, carrying
                // every item gathered so far.
                GCMobileGetShopDetailInfoRst msg = new GCMobileGetShopDetailInfoRst { success = true, nShopId = 7, shopName = "Bob", isEnd = i == 1 };
                msg.detailInfo.item.itemType = 1001;
                msg.detailInfo.item.itemUID = 99;
                msg.detailInfo.item.itemDurableOrNum = (uint)(4 + i);
                msg.detailInfo.itemPrice = 30;
                msg.detailInfo.itemOnTime = 2;
                Deliver(msg, GCMobileGetShopDetailInfoRst.wCmd);
                Assert.Equal(i == 1, shop != null);
            }
            Assert.Equal(2, shop.saleItemDatas.Length);
            SaleItemData sale = shop.saleItemDatas[1];
            Assert.Equal("Bob", sale.shopName);
            Assert.Equal(5, sale.Count);
            Assert.Equal(SaleItemData.e_SaleRegion.Shop, sale.sale_region);
            // The copy carries the count and type, not the UID.
            Assert.Equal(5u, sale.itemMsgRef.itemDurableOrNum);
            // itemUID 99 was sent, but the copy holds 0.
            Assert.Equal(0ul, sale.itemMsgRef.itemUID);

            // itemOnTime 2 becomes a ShopItemUp countdown of 2, and 61 frames bring it to 0.
            ItemUpCountDown down = new ItemUpCountDown((int)sale.itemOnTime);
            Assert.Equal(ActionBase.Type.ShopItemUp, down.type);
            Assert.Equal(2, down.LeftTime);
            Play.Frames(61);
            Assert.True(down.IsEnd);
            Assert.Equal(0, down.LeftTime);
        }
    }
}

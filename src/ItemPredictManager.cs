using System.Collections.Generic;

/// <summary>
/// Predicted bag slot state used before the server confirms a move.
/// </summary>
class PredictBagItem
{
    public uint id;
    public int slot;
    public int stack;
    public int num;
}

/// <summary>
/// Item's slot, count, region and bag type recorded before a move.
/// </summary>
class BagItemBeforeMove
{
    public uint id;
    public int slot;
    public int num;
    public E_ITEMOP_REGION_CSharp rgn;
    public BagType bagType;
}

/// <summary>
/// Shows a bag move or use at once, before the server answers, and puts the bag back as it was
/// when the server refuses it.
/// </summary>
public class ItemPredictManager : TSingleton<ItemPredictManager>
{
    /// <summary>The two slots of each move sent and not yet answered, as they were before it.</summary>
    List<BagItemBeforeMove[]> m_moves = new List<BagItemBeforeMove[]>();
    /// <summary>Each use sent and not yet answered: its slot, the stack before it and the number used.</summary>
    List<PredictBagItem> m_uses = new List<PredictBagItem>();

    /// <summary>Swaps the bag slots at once and asks the server to move the item.</summary>
    public void MoveItem(int slotSrc, int slotTgt)
    {
        BagManager bag = BagManager.Instance();
        ItemInMsg_CSharp src = bag.GetBagItem(slotSrc);
        ItemInMsg_CSharp tgt = bag.GetBagItem(slotTgt);
        if (src == null)
            return;
        m_moves.Add(new BagItemBeforeMove[] { Record(src, slotSrc), Record(tgt, slotTgt) });
        bag.SetBagItem(slotTgt, src);
        bag.SetBagItem(slotSrc, tgt);
        NetworkProxy.SendMsg(new CGMoveItemRequest
        {
            rgnSrc = (int)E_ITEMOP_REGION_CSharp.BAG,
            rgnTgt = (int)E_ITEMOP_REGION_CSharp.BAG,
            slotSrc = (byte)slotSrc,
            slotTgt = (byte)slotTgt,
            itemSrc = src,
            itemTgt = tgt ?? new ItemInMsg_CSharp(),
            bagType = (int)BagType.Bag_Normal,
        }, false);
    }

    BagItemBeforeMove Record(ItemInMsg_CSharp item, int slot)
    {
        return new BagItemBeforeMove
        {
            id = item == null ? 0u : item.itemType,
            slot = slot,
            num = item == null ? 0 : (int)item.itemDurableOrNum,
            rgn = E_ITEMOP_REGION_CSharp.BAG,
            bagType = BagType.Bag_Normal,
        };
    }

    /// <summary>The server's answer to the oldest move: 0 keeps it; else each of the two items goes
    /// back to the slot it came from with its count.</summary>
    public void OnMoveItemRes(GCMoveItemResponse res)
    {
        if (m_moves.Count == 0)
            return;
        BagItemBeforeMove[] before = m_moves[0];
        m_moves.RemoveAt(0);
        if (res.response == 0)
            return;
        BagManager bag = BagManager.Instance();
        ItemInMsg_CSharp wasSrc = bag.GetBagItem(before[1].slot);
        ItemInMsg_CSharp wasTgt = bag.GetBagItem(before[0].slot);
        Restore(before[0], wasSrc);
        Restore(before[1], wasTgt);
    }

    void Restore(BagItemBeforeMove before, ItemInMsg_CSharp item)
    {
        if (item != null && item.itemType == before.id)
            item.itemDurableOrNum = (uint)before.num;
        BagManager.Instance().SetBagItem(before.slot, before.id == 0 ? null : item);
    }

    /// <summary>Takes the used number off the stack at once and asks the server to use it.</summary>
    public void UseItem(int slot, uint num)
    {
        ItemInMsg_CSharp item = BagManager.Instance().GetBagItem(slot);
        if (item == null || item.itemDurableOrNum < num)
            return;
        m_uses.Add(new PredictBagItem { id = item.itemType, slot = slot, stack = (int)item.itemDurableOrNum, num = (int)num });
        NetworkProxy.SendMsg(new CGUseItemRequest { toUseItem = item, itemPosInBag = (byte)slot, bagType = (int)BagType.Bag_Normal, usedNum = num }, false);
        item.itemDurableOrNum -= num;
    }

    /// <summary>The server's answer to the oldest use: on success a used-up stack leaves the bag;
    /// else the stack is put back.</summary>
    public void OnUseItemRes(GCUseItemResponse res)
    {
        if (m_uses.Count == 0)
            return;
        PredictBagItem use = m_uses[0];
        m_uses.RemoveAt(0);
        ItemInMsg_CSharp item;
        BagManager bag = BagManager.Instance();
        if (!bag.TryGetSlotItem(use.slot, out item) || item.itemType != use.id)
            return;
        if (res.useResult == (int)EUseItemResult.UseItemSucceed)
        {
            if (item.itemDurableOrNum == 0)
                bag.SetBagItem(use.slot, null);
        }
        else
        {
            item.itemDurableOrNum = (uint)use.stack;
        }
    }
}

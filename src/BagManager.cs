/// <summary>
/// The player's bag.
/// </summary>
public class BagManager : TSingleton<BagManager>
{

	/// <summary>The normal bag's items by slot. GCReceiveBagItemList's list ListNumber holds slots
	/// ListNumber * 11 to ListNumber * 11 + 10; an item type of 0 is an empty slot.</summary>
	private System.Collections.Generic.Dictionary<int, ItemInMsg_CSharp> m_BagItems = new System.Collections.Generic.Dictionary<int, ItemInMsg_CSharp>();

	public void SetBagItemList(GCReceiveBagItemList list)
	{
		for (int i = 0; i < list.itemList.Length; i++)
		{
			int slot = (int)list.ListNumber * 11 + i;
			if (list.itemList[i].itemType == 0)
				m_BagItems.Remove(slot);
			else
				m_BagItems[slot] = list.itemList[i];
		}
	}

	/// <summary>The item in the slot, or null for an empty slot (or one whose last items are
	/// being used).</summary>
	public ItemInMsg_CSharp GetBagItem(int slot)
	{
		ItemInMsg_CSharp item;
		return m_BagItems.TryGetValue(slot, out item) && item.itemDurableOrNum > 0 ? item : null;
	}

	/// <summary>Puts the item in the slot; null empties it.</summary>
	public void SetBagItem(int slot, ItemInMsg_CSharp item)
	{
		if (item == null)
			m_BagItems.Remove(slot);
		else
			m_BagItems[slot] = item;
	}

	/// <summary>The item kept in the slot, a used-up stack awaiting the server's answer included.</summary>
	public bool TryGetSlotItem(int slot, out ItemInMsg_CSharp item)
	{
		return m_BagItems.TryGetValue(slot, out item);
	}
}

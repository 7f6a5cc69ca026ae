using System.Collections.Generic;

/// <summary>
/// The player's bag.
/// </summary>
public class BagManager : TSingleton<BagManager>
{
	/// <summary>How many of the item the bag holds, over all its stacks.</summary>
	public int getItemTotalNum(uint itemId)
	{
		int total = 0;
		foreach (ItemInMsg_CSharp item in m_BagItems.Values)
			if (item.itemType == itemId)
				total += (int)item.itemDurableOrNum;
		return total;
	}
	public const int BAG_SIZE = 11;

	/// <summary>The equipment slots (by E_UI_ITEMS_EQUIP); null is an empty slot.</summary>
	public ItemInMsg_CSharp[] EquipItems = new ItemInMsg_CSharp[7];

	/// <summary>Whether an equipment is worn in that slot, or in any slot for None.</summary>
	public bool checkHasEquip(E_UI_ITEMS_EQUIP part)
	{
		if (part == E_UI_ITEMS_EQUIP.None)
			return System.Array.Exists(EquipItems, item => item != null);
		return EquipItems[(int)part] != null;
	}

	/// <summary>Whether the bag holds at least num of the item type.</summary>
	public bool checkHasItem(uint itemType, int num)
	{
		long count = 0;
		foreach (ItemInMsg_CSharp item in m_BagItems.Values)
			if (item.itemType == itemType)
				count += item.itemDurableOrNum;
		return count >= num;
	}

	/// <summary>Whether the bag holds an item of that quality (the value of its excel info).</summary>
	public bool checkHasQualityItem(uint quality)
	{
		foreach (ItemInMsg_CSharp item in m_BagItems.Values)
			if (item.itemAttach.excelVal == quality)
				return true;
		return false;
	}

	/// <summary>The first empty bag slot, or -1 when the bag is full.</summary>
	public int getEmptySlot()
	{
		for (int slot = 0; slot < BAG_SIZE; slot++)
			if (!m_BagItems.ContainsKey(slot))
				return slot;
		return -1;
	}

	/// <summary>The normal bag's items by slot. GCReceiveBagItemList's list ListNumber holds slots
	/// ListNumber * 11 to ListNumber * 11 + 10; an item type of 0 is an empty slot.</summary>
	private Dictionary<int, ItemInMsg_CSharp> m_BagItems = new Dictionary<int, ItemInMsg_CSharp>();

	public void SetBagItemList(GCReceiveBagItemList list)
	{
		for (int i = 0; i < list.itemList.Length; i++)
		{
			int slot = (int)list.ListNumber * BAG_SIZE + i;
			if (list.itemList[i].itemType == 0)
				m_BagItems.Remove(slot);
			else
				m_BagItems[slot] = list.itemList[i];
		}
	}

	/// <summary>The item in the slot, or null for an empty slot.</summary>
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
}

using System.Collections.Generic;

/// <summary>
/// The player's bag.
/// </summary>
public class BagManager : TSingleton<BagManager>
{
	/// <summary>The items of the bag by their uid, as the server's bag lists give them.</summary>
	private Dictionary<ulong, ItemInMsg_CSharp> m_Items = new Dictionary<ulong, ItemInMsg_CSharp>();

	/// <summary>Keeps the first count items of a bag list; an item already kept is replaced.</summary>
	public void AddBagItems(ItemInMsg_CSharp[] items, uint count)
	{
		for (int i = 0; i < count && i < items.Length; i++)
			m_Items[items[i].itemUID] = items[i];
	}

	/// <summary>How many of the item the bag holds, over all its stacks.</summary>
	public int getItemTotalNum(uint itemId)
	{
		int total = 0;
		foreach (ItemInMsg_CSharp item in m_Items.Values)
			if (item.itemType == itemId)
				total += (int)item.itemDurableOrNum;
		return total;
	}
	public const int BAG_SIZE = 11;

	/// <summary>The bag's slots and the equipment slots (by E_UI_ITEMS_EQUIP); null is an empty slot.</summary>
	public ItemInMsg_CSharp[] BagItems = new ItemInMsg_CSharp[BAG_SIZE];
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
		foreach (ItemInMsg_CSharp item in BagItems)
			if (item != null && item.itemType == itemType)
				count += item.itemDurableOrNum;
		return count >= num;
	}

	/// <summary>Whether the bag holds an item of that quality (the value of its excel info).</summary>
	public bool checkHasQualityItem(uint quality)
	{
		foreach (ItemInMsg_CSharp item in BagItems)
			if (item != null && item.itemAttach.excelVal == quality)
				return true;
		return false;
	}

	/// <summary>The first empty bag slot, or -1 when the bag is full.</summary>
	public int getEmptySlot()
	{
		return System.Array.IndexOf(BagItems, null);
	}
}

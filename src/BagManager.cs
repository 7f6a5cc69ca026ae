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
}

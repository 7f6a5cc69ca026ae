using System.Collections.Generic;

/// <summary>
/// The mall table Config/itemmall: every goods entry, by its index and by its mall.
/// </summary>
public class ItemMallConfigManager : TSingleton<ItemMallConfigManager>
{
    public Dictionary<E_ItemMallType, List<ItemMallConfig>> m_ConfigDict = new Dictionary<E_ItemMallType, List<ItemMallConfig>>();
    private Dictionary<int, ItemMallConfig> m_IndexDict = new Dictionary<int, ItemMallConfig>();

    public ItemMallConfigManager()
    {
        foreach (SingleContent row in CSVHelper.ReadConfigFromCSV("itemmall", true))
        {
            ItemMallConfig cfg = new ItemMallConfig();
            cfg.Index = int.Parse(row["Index"]);
            cfg.ItemId = int.Parse(row["ItemId"]);
            cfg.StoreType = int.Parse(row["StoreType"]);
            cfg.BuyType = int.Parse(row["BuyType"]);
            cfg.UnitPrice = int.Parse(row["UnitPrice"]);
            cfg.Marke = int.Parse(row["Marke"]);
            cfg.Discount = int.Parse(row["Discount"]);
            cfg.Num = int.Parse(row["Num"]);
            cfg.VipLev = int.Parse(row["VipLev"]);
            m_IndexDict[cfg.Index] = cfg;
            E_ItemMallType type = (E_ItemMallType)cfg.StoreType;
            if (!m_ConfigDict.ContainsKey(type))
                m_ConfigDict[type] = new List<ItemMallConfig>();
            m_ConfigDict[type].Add(cfg);
        }
    }

    /// <summary>The entry of that goods index, or null.</summary>
    public ItemMallConfig GetConfigByIndex(int index)
    {
        ItemMallConfig cfg;
        return m_IndexDict.TryGetValue(index, out cfg) ? cfg : null;
    }

    /// <summary>The entry that buys the item on the player's behalf (BuyType 2), or null.</summary>
    public ItemMallConfig GetItemMallConfigByBuyType(int itemId)
    {
        foreach (ItemMallConfig cfg in m_IndexDict.Values)
            if (cfg.ItemId == itemId && cfg.BuyType == (int)E_BuyType.SystemSeal)
                return cfg;
        return null;
    }

    /// <summary>The item's entry in that mall, or null.</summary>
    public ItemMallConfig GetItemMallConfigByMallType(E_ItemMallType type, int itemId)
    {
        List<ItemMallConfig> list;
        if (m_ConfigDict.TryGetValue(type, out list))
            foreach (ItemMallConfig cfg in list)
                if (cfg.ItemId == itemId)
                    return cfg;
        return null;
    }
}

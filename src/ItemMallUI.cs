/*
 * Lists the goods of one mall and buys them. A tab click or the OnInitMallType event only requests
 * that mall's data. The list is built when OnInitStoreData answers, and that answer also records
 * the mall whose currency the money label shows. Every answer replaces all the slots. A buy sends
 * one unit at the listed price, and each buy result refreshes the money.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The item mall: a tab for each mall, the goods of the chosen mall as slots with their prices,
/// a buy button on each, and the player's money in the mall's currency.
/// </summary>
public class ItemMallUI : UILogicBase<ItemMallUI>
{
	public ItemMallAccessor m_accessor;
	private E_ItemMallType m_mallType;
	/// <summary>
	/// The slots of the current list; each store data answer destroys and rebuilds them.
	/// </summary>
	private List<GameObject> m_slots = new List<GameObject>();

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuItemMall; }
	}

	protected override void InitMenuProc()
	{
		m_accessor = uiCtrlObj.GetComponent<ItemMallAccessor>();
		UIEventListener.Get(m_accessor.m_honorTab).onClick = go => SelectMall(E_ItemMallType.Honor);
		UIEventListener.Get(m_accessor.m_blueTab).onClick = go => SelectMall(E_ItemMallType.BlueCrystal);
		UIEventListener.Get(m_accessor.m_redTab).onClick = go => SelectMall(E_ItemMallType.RedCrystal);
		UIEventListener.Get(m_accessor.m_closeBtn).onClick = go => ItemMallManager.Instance().OnExit();
		// These handlers are removed again in DestroyMenuProc, so the events stop calling into a
		// destroyed menu.
		GUIGlobalEvent.Instance().OnInitMallType += OnInitMallType;
		GUIGlobalEvent.Instance().OnInitStoreData += OnInitStoreData;
		GlobalEvent.Instance().OnBuyMallGoodsRst += OnBuyMallGoodsRst;
	}

	protected override void DestroyMenuProc()
	{
		GUIGlobalEvent.Instance().OnInitMallType -= OnInitMallType;
		GUIGlobalEvent.Instance().OnInitStoreData -= OnInitStoreData;
		GlobalEvent.Instance().OnBuyMallGoodsRst -= OnBuyMallGoodsRst;
		m_slots.Clear();
	}

	void OnInitMallType(E_ItemMallType mallType, E_StoreSubType subType, int page)
	{
		SelectMall(mallType);
	}

	void SelectMall(E_ItemMallType mallType)
	{
		GUIGlobalEventHandler.Instance().MallDataByTypeReq(mallType);
	}

	void OnInitStoreData(List<ItemMallData> lstStoreData, E_ItemMallType mallType)
	{
		// Set before RefreshMoney runs at the end of this method, because RefreshMoney picks the
		// currency from it.
		m_mallType = mallType;
		foreach (GameObject old in m_slots)
			Destroy(old);
		m_slots.Clear();
		for (int i = 0; i < lstStoreData.Count; i++)
		{
			ItemMallData data = lstStoreData[i];
			GameObject go = NGUITools.AddChild(m_accessor.m_grid.gameObject, m_accessor.m_slotTemplate);
			// Named by its position in the list; for example, the third goods is named "2".
			go.name = i.ToString();
			go.SetActive(true);
			ItemMallSlot slot = go.GetComponent<ItemMallSlot>();
			slot.cfg = data.ItemCfg;
			go.transform.Find("name").GetComponent<UILabel>().text = data.ItemCfg.name;
			// The cast drops the fraction, so a price of 9.8 shows as 9; Buy sends the same
			// truncated value.
			go.transform.Find("price").GetComponent<UILabel>().text = ((uint)data.realPrice).ToString();
			// Because data is declared inside the loop, each button keeps its own goods.
			UIEventListener.Get(go.transform.Find("buy").gameObject).onClick = btn => Buy(data);
			m_slots.Add(go);
		}
		m_accessor.m_grid.Reposition();
		RefreshMoney();
	}

	/// <summary>Buys one unit of the goods at its price; the server checks the money.</summary>
	void Buy(ItemMallData data)
	{
		GUIGlobalEventHandler.Instance().BuyMallGoodsRequest((uint)data.ItemMallCfg.Index, 1, (uint)data.ItemMallCfg.ItemId, (uint)data.realPrice, false);
	}

	void OnBuyMallGoodsRst(bool auto, int result, uint goodId, uint goodCount)
	{
		// The money is refreshed on every result, whatever its value.
		RefreshMoney();
	}

	void RefreshMoney()
	{
		AssetProperty asset = MyPlayerInfo.Instance().MyAssetProperty;
		switch (m_mallType)
		{
			case E_ItemMallType.Honor:
				m_accessor.m_moneyLabel.text = asset.honor.ToString();
				break;
			case E_ItemMallType.BlueCrystal:
				m_accessor.m_moneyLabel.text = asset.blue_crystal.ToString();
				break;
			case E_ItemMallType.Medal:
				m_accessor.m_moneyLabel.text = asset.medal.ToString();
				break;
			case E_ItemMallType.SacredSeal:
				m_accessor.m_moneyLabel.text = asset.sacredSeal.ToString();
				break;
			// Any other mall, the red crystal one among them, shows the total crystals.
			default:
				m_accessor.m_moneyLabel.text = asset.totalCrystal.ToString();
				break;
		}
	}
}

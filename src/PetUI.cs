using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The pet screen: a card (PetSkillElement) for each of the player's pets as the login sent them,
/// and the revenge list, a row (PetRevengeElement) for each player who plundered the pets' souls,
/// whose button fights him again.
/// </summary>
public class PetUI : UILogicBase<PetUI>
{
	public enum EButtonType
	{
		Main,
	}

	public UITableEX m_petTable;
	public UITableEX m_revengeTable;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuPet; }
	}

	protected override void InitMenuProc()
	{
		base.InitMenuProc();
		m_petTable = uiCtrlObj.transform.Find("PetTable").GetComponent<UITableEX>();
		m_revengeTable = uiCtrlObj.transform.Find("RevengeTable").GetComponent<UITableEX>();
		GUIGlobalEvent.Instance().OnInitPetRevengeList += InitPetRevengeList;
		GUIGlobalEvent.Instance().OnClickPetUIBtn += ClickPetUIBtn;
		ClickPetUIBtn(EButtonType.Main);
	}

	protected override void DestroyMenuProc()
	{
		GUIGlobalEvent.Instance().OnInitPetRevengeList -= InitPetRevengeList;
		GUIGlobalEvent.Instance().OnClickPetUIBtn -= ClickPetUIBtn;
		base.DestroyMenuProc();
	}

	/// <summary>The main page: the pets' cards anew (each named by the pet's slot; a slot without a
	/// pet of the pet table has none), and the revenge list asked for.</summary>
	private void ClickPetUIBtn(EButtonType btn)
	{
		GUIHelper.ClearRows(m_petTable);
		DBPetInfo info = PetManager.Instance().PetInfo;
		if (info != null)
		{
			for (int i = 0; i < info.pets.Length; i++)
			{
				PetConfig cfg = PetConfigManager.Instance().GetPetConfig(info.pets[i].petType);
				if (cfg == null)
					continue;
				PetSkillElement card = m_petTable.Add(string.Empty, true).GetComponent<PetSkillElement>();
				card.Index = i;
				card.RefreshCurInfo(new DragonData { uiIndex = cfg.group_id, cfg = cfg, curExp = info.pets[i].exp, EvolutionLevel = info.pets[i].evolutionLevel });
			}
		}
		GUIGlobalEventHandler.Instance().RequestPetRevengeList();
	}

	/// <summary>A row for each entry, named by its seq id, made anew for each list.</summary>
	private void InitPetRevengeList(List<PetRevengeData> lstData)
	{
		GUIHelper.ClearRows(m_revengeTable);
		foreach (PetRevengeData data in lstData)
			m_revengeTable.Add(data.seqId.ToString(), true).GetComponent<PetRevengeElement>().RefreshInfo(data);
	}

	private void BackBtnOnClick()
	{
		Hide(true);
	}

	/// <summary>The sprite of the fragment's number: a soul type's sprite with the fragment's index.</summary>
	public static string GetNumSpriteName(E_DragonSoulType type, int index)
	{
		return type + "_" + index;
	}
	/// <summary>The sprite of a soul fragment of that kind.</summary>
	public static string GetSoulChipSprite(E_DragonSoulType type)
	{
		switch (type)
		{
			case E_DragonSoulType.Middle: return "soul_chip_middle";
			case E_DragonSoulType.High: return "soul_chip_high";
			default: return "soul_chip_low";
		}
	}
}

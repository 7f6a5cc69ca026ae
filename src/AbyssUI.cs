/*
 * Draws the abyss map from the level data AbyssLevelManager holds. InitMenuProc hooks the refresh
 * and confirm buttons and four event handlers, then asks for the levels. Each level-data event
 * adds elements as needed and redraws each of them. A refresh result asks for the levels again,
 * and a reward result redraws from the manager's current levels. DestroyMenuProc removes the same
 * four handlers and forgets the elements.
 */
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The abyss map: one element a level, showing whether it is locked, open or passed and whether
/// its chest waits to be opened. A level's node opens its info dialog, whose button enters it; a
/// chest gets the level's reward; the refresh button asks for other levels.
/// </summary>
public class AbyssUI : UILogicBase<AbyssUI>
{
	private const string ELEMENT_PREFAB = "GUI/AbyssLevelElement";

	private AbyssAccessor m_accessor;
	private readonly List<AbyssLevelElement> m_elements = new List<AbyssLevelElement>();
	/// <summary>
	/// Index of the level whose info dialog was opened last; the dialog's confirm button enters
	/// this level.
	/// </summary>
	private int m_selected;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuAbyss; }
	}

	protected override void InitMenuProc()
	{
		m_accessor = uiCtrlObj.GetComponent<AbyssAccessor>();
		// The info dialog stays hidden until a level node is clicked.
		GUIHelper.ShowActive(m_accessor.m_levelInfoDlg, false);
		UIEventListener.Get(m_accessor.m_refreshBtn.gameObject).onClick = go => GUIGlobalEventHandler.Instance().RefreshAbyssLevel();
		UIEventListener.Get(m_accessor.m_DlgLevelInfoConfirmBtn.gameObject).onClick = go => GUIGlobalEventHandler.Instance().EnterAbyssLevel(m_selected);
		// The handlers are added before the request at the end of this method, so the reply's
		// events find them.
		GUIGlobalEvent.Instance().OnInitAbyssLevelData += HandleInitAbyssLevelData;
		GUIGlobalEvent.Instance().OnInitAbyssRefreshCount += HandleInitAbyssRefreshCount;
		GUIGlobalEvent.Instance().OnAbyssRefreshRst += HandleAbyssRefreshRst;
		GUIGlobalEvent.Instance().OnAbyssGetRewardRst += HandleAbyssGetRewardRst;
		GUIGlobalEventHandler.Instance().GetAbyssLevel();
	}

	protected override void DestroyMenuProc()
	{
		GUIGlobalEvent.Instance().OnInitAbyssLevelData -= HandleInitAbyssLevelData;
		GUIGlobalEvent.Instance().OnInitAbyssRefreshCount -= HandleInitAbyssRefreshCount;
		GUIGlobalEvent.Instance().OnAbyssRefreshRst -= HandleAbyssRefreshRst;
		GUIGlobalEvent.Instance().OnAbyssGetRewardRst -= HandleAbyssGetRewardRst;
		// Only the list is emptied; the element objects under m_levelRoot are not destroyed here.
		m_elements.Clear();
	}

	/// <summary>
	/// Returns a copy, so callers cannot change the screen's own list.
	/// </summary>
	public AbyssLevelElement[] Elements { get { return m_elements.ToArray(); } }

	void HandleInitAbyssLevelData(AbyssLevelData[] datas)
	{
		for (int i = 0; i < datas.Length; i++)
		{
			// Elements are made only when needed. With 3 elements and 5 levels, indexes 3 and 4
			// each get a new element. Elements past datas.Length are left as they were.
			if (i == m_elements.Count)
				m_elements.Add(CreateElement(i));
			// The lock state is read by index from the manager's last server data, not from datas.
			SetElement(m_elements[i], datas[i], AbyssLevelManager.Instance().IsLocked(i));
		}
	}

	AbyssLevelElement CreateElement(int index)
	{
		GameObject go = Object.Instantiate(Resources.Load(ELEMENT_PREFAB)) as GameObject;
		go.transform.parent = m_accessor.m_levelRoot;
		AbyssLevelElement element = go.GetComponent<AbyssLevelElement>();
		element.Index = index;
		// Each closure holds its own index, so every collider reports its own slot.
		UIEventListener.Get(element.m_LevelCollider.gameObject).onClick = obj => ShowLevelInfo(index);
		UIEventListener.Get(element.m_boxCollider.gameObject).onClick = obj => GUIGlobalEventHandler.Instance().GetAbyssLevelReward(index);
		return element;
	}

	/// <summary>A locked or passed level can't be entered; a passed level's closed chest flashes
	/// and can be opened.</summary>
	void SetElement(AbyssLevelElement element, AbyssLevelData data, bool locked)
	{
		// Levels are numbered from 1 on screen: index 0 shows "1".
		element.m_lblNum.text = (element.Index + 1).ToString();
		element.m_lblBossName.text = data.BossName;
		// Locked comes before passed: a level that is both shows the lock icon.
		element.m_levelIcon.spriteName = locked ? "abyss_lock" : data.IsPassed ? "abyss_pass" : "abyss_open";
		element.m_LevelCollider.enabled = !locked && !data.IsPassed;
		element.m_boxSprite.spriteName = data.IsChestOpen ? "box_open" : "box_close";
		// The chest flashes and takes clicks only when the level is passed and its chest is not
		// yet open, meaning its reward is still to get.
		bool chestReady = data.IsPassed && !data.IsChestOpen;
		element.m_flashBox.SetActive(chestReady);
		element.m_boxCollider.enabled = chestReady;
	}

	void ShowLevelInfo(int index)
	{
		// Reads the manager's levels at click time, so the dialog shows the latest server data.
		AbyssLevelData data = AbyssLevelManager.Instance().Levels[index];
		m_selected = index;
		m_accessor.m_lblLevelName.text = data.Name;
		m_accessor.m_lblBossTitle.text = data.BossName;
		m_accessor.m_lblBossForce.text = data.BossForce.ToString();
		GUIHelper.ShowActive(m_accessor.m_levelInfoDlg, true);
	}

	void HandleInitAbyssRefreshCount(int cnt)
	{
		m_accessor.m_lblScrollCnt.text = cnt.ToString();
	}

	void HandleAbyssRefreshRst()
	{
		// Nothing is drawn from the refresh result itself; the levels are asked for again.
		GUIGlobalEventHandler.Instance().GetAbyssLevel();
	}

	void HandleAbyssGetRewardRst(int levelIndex)
	{
		// levelIndex is not used; every element is redrawn from the manager's current levels.
		HandleInitAbyssLevelData(AbyssLevelManager.Instance().Levels);
	}
}

using UnityEngine;

/// <summary>
/// The end of an abyss fight: victory shows the gold of the level once the server counted the
/// pass, failure shows the failure; its quit button leaves the level.
/// </summary>
public class AbyssVectorUI : UILogicBase<AbyssVectorUI>
{
	public delegate void QuitLevelDelegate();

	/// <summary>Called when the player quits a failed level.</summary>
	public QuitLevelDelegate delegateQuitLevel;

	private AbyssVectorAccessor m_accessor;
	private E_AbyssVectoryType m_type;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuAbyssVector; }
	}

	protected override void InitMenuProc()
	{
		m_accessor = uiCtrlObj.GetComponent<AbyssVectorAccessor>();
		m_accessor.m_lblGold.text = string.Empty;
		UIEventListener.Get(m_accessor.m_btnQuit).onClick = OnQuitClick;
		GUIGlobalEvent.Instance().OnRefreshAbyssClearData += HandleRefreshAbyssClearData;
	}

	protected override void DestroyMenuProc()
	{
		GUIGlobalEvent.Instance().OnRefreshAbyssClearData -= HandleRefreshAbyssClearData;
	}

	public void SetAbyssVectoryType(E_AbyssVectoryType type)
	{
		m_type = type;
		m_accessor.m_winRoot.SetActive(type == E_AbyssVectoryType.Win);
		m_accessor.m_failRoot.SetActive(type == E_AbyssVectoryType.Fail);
	}

	void HandleRefreshAbyssClearData()
	{
		AbyssLevelData[] levels = AbyssLevelManager.Instance().Levels;
		int index = AbyssLevelManager.Instance().CurrentLevelIndex;
		if (m_type == E_AbyssVectoryType.Win && index < levels.Length)
			m_accessor.m_lblGold.text = levels[index].Awards.Gold.ToString();
	}

	void OnQuitClick(GameObject go)
	{
		Hide(true);
		if (m_type == E_AbyssVectoryType.Win)
			GUIGlobalEventHandler.Instance().ExitAbyssClear();
		else if (delegateQuitLevel != null)
			delegateQuitLevel();
	}
}

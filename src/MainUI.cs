public class MainUI : UILogicBase<MainUI>
{
	public enum E_QUICK_ENTER_TYPE
	{
	}

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMainUI; }
	}

	/// <summary>Whether the screen shows and its object is active.</summary>
	public bool IsShowAndActive()
	{
		return IsShow && uiCtrlObj != null && uiCtrlObj.activeInHierarchy;
	}

	/// <summary>Shows or hides the arrow to the current task.</summary>
	public void ActiveMissionArrowHint(bool active)
	{
		uiCtrlObj.transform.Find("MissionArrowHint").gameObject.SetActive(active);
	}
}

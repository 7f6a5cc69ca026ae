public class MainUI : UILogicBase<MainUI>
{
	public enum E_QUICK_ENTER_TYPE
	{
	}

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMainUI; }
	}
}

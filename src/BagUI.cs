public class BagUI : UILogicBase<BagUI>
{
	public enum E_Tag
	{
	}
	public enum E_type
	{
	}

	/// <summary>What the bag screen is used for.</summary>
	public enum E_OperationType
	{
		NORMAL,
		DESCOMPOSE,
	}

	public E_OperationType CurOperationType;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuBag; }
	}
}

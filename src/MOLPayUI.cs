/// <summary>
/// The MOL card pay screen, opened from the pay screen's MOL entry.
/// </summary>
public class MOLPayUI : UILogicBase<MOLPayUI>
{
	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMOLPay; }
	}
}

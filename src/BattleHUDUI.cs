/// <summary>
/// A screen logic of menu type MenuBattleHUD; its enums declare Enemy, AutoPVPOtherPlayer, or no
/// value.
/// </summary>
public class BattleHUDUI : UILogicBase<BattleHUDUI>
{
	public enum E_HPWarningSpeed
	{
	}
	public enum E_HUDColor_Type
	{
		Enemy,
	}
	public enum E_HUDFrame_Type
	{
		AutoPVPOtherPlayer,
	}

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuBattleHUD; }
	}
}

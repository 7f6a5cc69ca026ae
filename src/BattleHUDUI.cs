public class BattleHUDUI
{
	public enum E_HPWarningSpeed
	{
	}
	public enum E_HUDColor_Type
	{
	}
	public enum E_HUDFrame_Type
	{
	}
}

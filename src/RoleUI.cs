/// <summary>
/// Nests two enums, DisplayType and MenuType, that declare no values.
/// </summary>
public class RoleUI
{
	public enum DisplayType
	{
	}
	public enum MenuType
	{
	}
}

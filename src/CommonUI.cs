/// <summary>
/// Holds only the nested enum EButtonType, which declares no values at all.
/// </summary>
public class CommonUI
{
	public enum EButtonType
	{
	}
}

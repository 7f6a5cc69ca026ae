/// <summary>
/// Holds only the nested E_Actor_Type enum, which has no members.
/// </summary>
public class MinMapCtrl
{
	public enum E_Actor_Type
	{
	}
}

/// <summary>
/// Holds only a nested enum, EType, which declares no named values.
/// </summary>
public class NotificationManager
{
	public enum EType
	{
	}
}

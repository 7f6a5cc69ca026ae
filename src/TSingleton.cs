/// <summary>
/// The one instance of a manager or data holder, made on first use.
/// </summary>
public class TSingleton<T> where T : class, new()
{
	private static T ms_Instance;

	public static T Instance()
	{
		if (ms_Instance == null)
			ms_Instance = new T();
		return ms_Instance;
	}
}

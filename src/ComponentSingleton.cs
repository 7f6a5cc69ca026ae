using UnityEngine;

/// <summary>
/// The one instance of a screen or manager component, created on its own object on first use (and
/// again after that object was destroyed).
/// </summary>
public static class ComponentSingleton<T> where T : MonoBehaviour
{
	private static T ms_Ins;

	public static T Ins
	{
		get
		{
			if (ms_Ins == null)
				ms_Ins = new GameObject(typeof(T).Name).AddComponent<T>();
			return ms_Ins;
		}
	}
}

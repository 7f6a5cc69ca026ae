using UnityEngine;

/// <summary>
/// The sprite atlases of the screens, by name.
/// </summary>
public class UIAtlasManager : MonoBehaviour
{
	public static UIAtlasManager Ins { get { return ComponentSingleton<UIAtlasManager>.Ins; } }
}

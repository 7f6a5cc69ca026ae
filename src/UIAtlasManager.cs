using UnityEngine;

/// <summary>
/// The sprite atlases of the screens, by name.
/// </summary>
public class UIAtlasManager : MonoBehaviour
{
	public static UIAtlasManager Ins { get { return ComponentSingleton<UIAtlasManager>.Ins; } }

	/// <summary>The atlas of that name (a blank one here, its art not being had).</summary>
	public UIAtlas GetAtlas(string name)
	{
		GameObject go = Resources.Load(name) as GameObject;
		return go == null ? null : go.GetComponent<UIAtlas>();
	}
}

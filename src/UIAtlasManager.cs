using UnityEngine;

/// <summary>
/// The sprite atlases of the screens, by name.
/// </summary>
public class UIAtlasManager : MonoBehaviour
{
	public static UIAtlasManager Ins { get { return ComponentSingleton<UIAtlasManager>.Ins; } }
	private System.Collections.Generic.Dictionary<string, UIAtlas> m_Atlases = new System.Collections.Generic.Dictionary<string, UIAtlas>();

	/// <summary>The atlas of that name, loaded from the resources the first time.</summary>
	public UIAtlas GetAtlas(string name)
	{
		UIAtlas atlas;
		if (!m_Atlases.TryGetValue(name, out atlas))
		{
			GameObject go = Resources.Load(name) as GameObject;
			atlas = go != null ? go.GetComponent<UIAtlas>() : null;
			m_Atlases[name] = atlas;
		}
		return atlas;
	}
}

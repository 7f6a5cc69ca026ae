using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The sprite atlases of the screens, by name.
/// </summary>
public class UIAtlasManager : MonoBehaviour
{
	public static UIAtlasManager Ins { get { return ComponentSingleton<UIAtlasManager>.Ins; } }

	private readonly Dictionary<string, UIAtlas> m_Atlases = new Dictionary<string, UIAtlas>();

	/// <summary>The atlas of that name, loaded from GUI/Atlas/ the first time it is asked for.</summary>
	public UIAtlas GetAtlas(string name)
	{
		UIAtlas atlas;
		if (!m_Atlases.TryGetValue(name, out atlas) || atlas == null)
		{
			GameObject go = Resources.Load("GUI/Atlas/" + name) as GameObject;
			atlas = go != null ? go.GetComponent<UIAtlas>() : null;
			m_Atlases[name] = atlas;
		}
		return atlas;
	}
}

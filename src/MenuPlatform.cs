using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Where the menus stand: the menu camera and the screens that are open.
/// </summary>
public class MenuPlatform : MonoBehaviour
{
	public static MenuPlatform Ins { get { return ComponentSingleton<MenuPlatform>.Ins; } }

	private readonly List<MonoBehaviour> m_OpenMenus = new List<MonoBehaviour>();

	/// <summary>A screen of the menu list was shown.</summary>
	public void AddMenu(MonoBehaviour menu)
	{
		if (!m_OpenMenus.Contains(menu))
			m_OpenMenus.Add(menu);
	}

	public void RemoveMenu(MonoBehaviour menu)
	{
		m_OpenMenus.Remove(menu);
	}

	/// <summary>Closes every open screen of the menu list, keeping their objects for the next show
	/// unless bDestroy is set.</summary>
	public void CloseAndCacheMenus(bool bDestroy = false)
	{
		foreach (MonoBehaviour menu in m_OpenMenus.ToArray())
		{
			if (menu != null)
				menu.gameObject.SendMessage("Hide", bDestroy);
		}
		m_OpenMenus.Clear();
	}
}

using UnityEngine;

/// <summary>
/// Where the menus stand: the menu camera and the screens that are open.
/// </summary>
public class MenuPlatform : MonoBehaviour
{
	public static MenuPlatform Ins { get { return ComponentSingleton<MenuPlatform>.Ins; } }
}

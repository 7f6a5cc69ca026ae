using UnityEngine;

/// <summary>
/// Where the menus stand: the menu camera and the screens that are open.
/// </summary>
public class MenuPlatform : MonoBehaviour
{
	public static MenuPlatform Ins { get { return ComponentSingleton<MenuPlatform>.Ins; } }

	/// <summary>The camera the menus are drawn with.</summary>
	public Camera m_MenuCamera;
	/// <summary>The menus' screen in NGUI units: 720 high, as wide as the screen's shape makes it.</summary>
	public float _virtualScreenWidth;
	public float _virualScreeenHeight;
	/// <summary>The screen's range in NGUI's world space, x from lower to upper bound.</summary>
	public Vector2 NGUIXScreenWorldSpaceVector;
	public Vector2 NGUIYScreenWorldSpaceVector;

	void Awake()
	{
		m_MenuCamera = gameObject.AddComponent<Camera>();
		_virualScreeenHeight = 720f;
		_virtualScreenWidth = _virualScreeenHeight * Screen.width / Screen.height;
		float aspect = (float)Screen.width / Screen.height;
		NGUIXScreenWorldSpaceVector = new Vector2(-aspect, aspect);
		NGUIYScreenWorldSpaceVector = new Vector2(-1f, 1f);
	}
}

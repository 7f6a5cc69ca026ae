using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Where the menus stand: the menu camera and the screens that are open.
/// </summary>
public class MenuPlatform : MonoBehaviour
{
	public static MenuPlatform Ins { get { return ComponentSingleton<MenuPlatform>.Ins; } }

	private System.Collections.Generic.List<GuideElement> m_GuideElements = new System.Collections.Generic.List<GuideElement>();

	public void AddGuideElement(GuideElement element)
	{
		if (!m_GuideElements.Contains(element))
			m_GuideElements.Add(element);
	}

	public void RemoveGuideElement(GuideElement element)
	{
		m_GuideElements.Remove(element);
	}

	/// <summary>The enabled guide element of that name on the page's menu (the object named after the page), or null.</summary>
	public GuideElement FindGuideElement(GUIMenuConfig.E_UINameType page, string name)
	{
		GameObject menu = GameObject.Find(page.ToString());
		if (menu == null)
			return null;
		return m_GuideElements.Find(e => e != null && e.m_name == name && e.transform.IsChildOf(menu.transform));
	}

	/// <summary>Shows or hides the page's guide buttons of those names.</summary>
	public void ActiveGuideButtons(GUIMenuConfig.E_UINameType page, string[] names, bool active)
	{
		GameObject menu = GameObject.Find(page.ToString());
		if (menu == null || names == null)
			return;
		foreach (string name in names)
		{
			Transform button = menu.transform.Find(name);
			if (button != null)
				button.gameObject.SetActive(active);
		}
	}

	/// <summary>
	/// Shows (or hides) the page's new button of that name with its opening effect of showType
	/// (the tween of the button's scale from nothing), and calls back when it stands.
	/// </summary>
	public void ShowGuideButton(GUIMenuConfig.E_UINameType page, string name, bool show, int showType, EventDelegate.Callback callback)
	{
		GameObject menu = GameObject.Find(page.ToString());
		Transform button = menu != null ? menu.transform.Find(name) : null;
		if (button == null)
		{
			if (callback != null)
				callback();
			return;
		}
		button.gameObject.SetActive(show);
		if (!show || showType == 0)
		{
			if (callback != null)
				callback();
			return;
		}
		button.localScale = Vector3.zero;
		TweenScale tween = TweenScale.Begin(button.gameObject, 0.5f, Vector3.one);
		if (callback != null)
			EventDelegate.Add(tween.onFinished, callback);
	}

	/// <summary>Whether the main screen is the topmost screen: no other full screen shows over it.</summary>
	public bool JudgeMainUIIsTopest()
	{
		foreach (GUIMenuConfig.E_UINameType page in TSingleton<GuideHandler>.Instance().OpeningUI)
			if (page != GUIMenuConfig.E_UINameType.MenuMainUI && page != GUIMenuConfig.E_UINameType.MenuNewBie)
				return false;
		return true;
	}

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

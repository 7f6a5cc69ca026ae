using UnityEngine;

/// <summary>
/// Helpers the screens share for showing, hiding and layering their widgets.
/// </summary>
public static class GUIHelper
{
	/// <summary>Loads a menu's prefab and puts a copy of it into the scene, named after the menu.</summary>
	public static GameObject LoadGUIPrefab(GUIMenuConfig.E_UINameType type)
	{
		GameObject prefab = Resources.Load(GUIMenuConfig.GetPrefabPath(type)) as GameObject;
		GameObject go = Object.Instantiate(prefab) as GameObject;
		go.name = type.ToString();
		return go;
	}

	public static void ShowTransform(Transform t) { ShowAndHideTransform(t, true); }

	public static void HideTransform(Transform t) { ShowAndHideTransform(t, false); }

	public static void ShowActive(Transform t, bool show) { t.gameObject.SetActive(show); }

	/// <summary>The text of an operation message id, from the string table.</summary>
	public static string ParseStringTable(int id) { return StringTable.GetString(EStrCategory.OperationFeedback, id); }

	public static void ShowAndHideTransform(Transform t, bool show)
	{
		if (t != null && t.gameObject.activeSelf != show)
			t.gameObject.SetActive(show);
	}

	/// <summary>Puts the screen's panel at the given depth, and its inner panels above it in their order.</summary>
	public static void SetSepicelDepth(Transform root, UIPanel panel, int depth)
	{
		int next = depth;
		panel.depth = next++;
		foreach (UIPanel inner in root.GetComponentsInChildren<UIPanel>())
			if (inner != panel)
				inner.depth = next++;
	}

	public static void SetRenderQueue(UIPanel panel, GUIMenuConfig.E_RenderQueueStartAt startAt)
	{
		panel.startingRenderQueue = (int)startAt;
	}

	/// <summary>Plays the effects again from their original tint.</summary>
	public static void ReplayFX(NcCurveAnimation[] anims, Material[] materials, Color[] colors)
	{
		for (int i = 0; i < anims.Length; i++)
		{
			materials[i].SetColor("_TintColor", colors[i]);
			anims[i].gameObject.SetActive(false);
			anims[i].gameObject.SetActive(true);
		}
	}

	public static Color MakeColor(int r, int g, int b) { return new Color(r / 255f, g / 255f, b / 255f); }

	/// <summary>A copy of the prefab at path, in the scene.</summary>
	public static Transform LoadGUIPrefab(string path)
	{
		return (Object.Instantiate(Resources.Load(path)) as GameObject).transform;
	}

	/// <summary>Puts a mesh text of the given font size on a billboard's node.</summary>
	public static CustomFontMesh AttachMeshFontBillboard(string text, Transform parent, int style, int fontSize)
	{
		CustomFontMesh mesh = parent.gameObject.AddComponent<CustomFontMesh>();
		mesh.FontSize = fontSize;
		mesh.Text = text;
		return mesh;
	}

	/// <summary>The billboard node's mesh text with its text changed; one is put on when it has none.</summary>
	public static CustomFontMesh RefreshMeshFontBillbord(Transform parent, string text, int style, int fontSize)
	{
		CustomFontMesh mesh = parent.GetComponent<CustomFontMesh>();
		if (mesh == null)
			return AttachMeshFontBillboard(text, parent, style, fontSize);
		mesh.Text = text;
		return mesh;
	}

	public static void SetRoleTitleIcon(UISprite sprite, RoleTitleConfig config)
	{
		sprite.spriteName = config.icon;
		sprite.MakePixelPerfect();
	}

	/// <summary>A dark background behind a screen's widgets, made once a screen.</summary>
	public static void CreateBlackBG(Transform parent)
	{
		if (parent.Find("BlackBG") != null && parent.Find("BlackBG").GetComponent<UISprite>() != null)
			return;
		GameObject bg = new GameObject("BlackBG");
		bg.transform.parent = parent;
		UISprite sprite = bg.AddComponent<UISprite>();
		sprite.color = new Color(0f, 0f, 0f, 0.7f);
		sprite.depth = -1;
		sprite.width = Screen.width;
		sprite.height = Screen.height;
	}

	public static string GetJobStr(E_JOB_TYPE job) { return job.ToString(); }

	/// <summary>The square head icon of a job, or empty for none.</summary>
	public static string GetSquareIconName(E_JOB_TYPE job)
	{
		return job == E_JOB_TYPE.NOTLIMIT || !System.Enum.IsDefined(typeof(E_JOB_TYPE), job) ? string.Empty : "square_" + job.ToString().ToLower();
	}

	/// <summary>Shows the item's icon; the frame shows when showFrame.</summary>
	public static void FormatEquipView(UISprite icon, ItemConfig config, UISprite frame, bool showFrame)
	{
		icon.atlas = UIAtlasManager.Ins.GetAtlas(config.icon_atlas);
		icon.spriteName = config.icon;
		frame.enabled = showFrame;
	}
}

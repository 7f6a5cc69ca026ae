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
		GameObject go = Object.Instantiate(prefab);
		go.name = type.ToString();
		return go;
	}

	public static void ShowTransform(Transform t) { ShowAndHideTransform(t, true); }

	public static void HideTransform(Transform t) { ShowAndHideTransform(t, false); }

	public static void ShowActive(Transform t, bool show) { t.gameObject.SetActive(show); }

	/// <summary>Destroys a table's rows, all but its template.</summary>
	public static void ClearRows(UITableEX table)
	{
		foreach (Transform row in table.transform)
			if (row.gameObject != table.m_template)
				Object.Destroy(row.gameObject);
	}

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

	/// <summary>Switches the button on or off; a button switched off takes no clicks.</summary>
	/// <summary>The button's clicks go to the handler, in place of an earlier one.</summary>
	public static void RegistButtonEvent(GameObject go, UIEventListener.VoidDelegate handler)
	{
		UIEventListener.Get(go).onClick = handler;
	}

	/// <summary>A disabled button takes no clicks.</summary>
	public static void SetButtonActive(bool active, UIButton button)
	{
		button.isEnabled = active;
	}

	/// <summary>The skill icons sit in one atlas.</summary>
	public static UIAtlas GetSkillAtlas(string icon)
	{
		return UIAtlasManager.Ins.GetAtlas("SkillIconsAtlasRef");
	}

	/// <summary>The skill's text in the text colour, its value ({0} in the text) in the value colour.</summary>
	public static string GetSkillDesc(ReactSkillConfig skill, string textColor, string valueColor)
	{
		string value = string.Format("[{0}]{1}[-]", valueColor, skill.Value);
		return string.Format("[{0}]{1}[-]", textColor, string.Format(skill.Desc, value));
	}

	/// <summary>A property's name: its text in the CommonString table, by its number; with bColon a colon follows.</summary>
	public static string ConvertProperty(E_PROPERTY property, bool bColon)
	{
		string name = StringTable.GetString(EStrCategory.CommonString, (int)property);
		return bColon ? name + ":" : name;
	}

	/// <summary>The battle queue a pet stands in: its slot's number.</summary>
	public static string ParsePetBattleQueue(E_PetEquipSlotType slot)
	{
		return ((int)slot).ToString();
	}

	/// <summary>Where the widget stands in its menu: its local positions summed up to the root.</summary>
	public static Vector3 GetOffset(Transform t)
	{
		Vector3 offset = Vector3.zero;
		for (; t != null && t.parent != null; t = t.parent)
			offset = offset + t.localPosition;
		return offset;
	}

	/// <summary>Plays the effect of that name under parent for time seconds.</summary>
	public static void PlayVFXByName(string name, Transform parent, Vector3 scale, Vector3 pos, float time)
	{
		GameObject vfx = NGUITools.AddChild(parent.gameObject, Resources.Load("VFX/" + name) as GameObject);
		vfx.transform.localScale = scale;
		vfx.transform.localPosition = pos;
		Object.Destroy(vfx, time);
	}

	/// <summary>The text of an operation message id with its {n} places filled.</summary>
	public static string ParseStringTable(int id, params object[] args)
	{
		string txt = ParseStringTable(id);
		return args == null || args.Length == 0 ? txt : string.Format(txt, args);
	}

	/// <summary>A cost as the boxes show it: the total, then its red and blue shares.</summary>
	public static string ParseCrystalFaceStr(uint totalCost, uint redCost, uint blueCost)
	{
		return string.Format("{0} ({1}/{2})", totalCost, redCost, blueCost);
	}

	/// <summary>Loads a menu part's prefab by its name.</summary>
	public static GameObject LoadMenuPrefab(string name)
	{
		return Resources.Load("GUI/" + name) as GameObject;
	}

	/// <summary>Opens the chat screen for a region of the game.</summary>
	public static void OpenChatUI(E_Chat_Region region) { ComponentSingleton<ChatUI>.Ins.Show(); }

	/// <summary>Seconds as "hh:mm:ss".</summary>
	public static string ConvertTimeToString(uint seconds) { return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60); }

	public static System.TimeSpan ConvertTimeToTS(uint seconds) { return System.TimeSpan.FromSeconds(seconds); }

	/// <summary>A time span as minutes and seconds, "mm:ss".</summary>
	public static string FormatTimeSpanMS(System.TimeSpan ts) { return string.Format("{0:D2}:{1:D2}", (int)ts.TotalMinutes, ts.Seconds); }

	/// <summary>Greys a button out (enable false) or gives it back.</summary>
	public static void SetButtonBlack(bool enable, UIButton btn) { SetButtonActive(enable, btn); }


	/// <summary>Loads an effect prefab and puts a copy of it into the scene.</summary>
	public static VFX LoadGUIPrefab(string path)
	{
		GameObject go = Object.Instantiate(Resources.Load(path) as GameObject);
		return go.GetComponent<VFX>() ?? go.AddComponent<VFX>();
	}

	public static Color MakeColor(int r, int g, int b) { return new Color(r / 255f, g / 255f, b / 255f); }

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

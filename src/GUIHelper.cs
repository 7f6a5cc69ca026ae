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

	/// <summary>Switches the button on or off; a button switched off takes no clicks.</summary>
	public static void SetButtonActive(bool active, UIButton button)
	{
		button.isEnabled = active;
	}
}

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

	/// <summary>Opens the chat screen for a region of the game.</summary>
	public static void OpenChatUI(E_Chat_Region region) { ComponentSingleton<ChatUI>.Ins.Show(); }

	/// <summary>The square head icon of a job.</summary>
	public static string GetSquareIconName(E_JOB_TYPE job) { return "head_" + job.ToString().ToLower(); }

	/// <summary>Seconds as "hh:mm:ss".</summary>
	public static string ConvertTimeToString(uint seconds) { return string.Format("{0:D2}:{1:D2}:{2:D2}", seconds / 3600, seconds / 60 % 60, seconds % 60); }

	public static System.TimeSpan ConvertTimeToTS(uint seconds) { return System.TimeSpan.FromSeconds(seconds); }

	/// <summary>A time span as minutes and seconds, "mm:ss".</summary>
	public static string FormatTimeSpanMS(System.TimeSpan ts) { return string.Format("{0:D2}:{1:D2}", (int)ts.TotalMinutes, ts.Seconds); }

	/// <summary>Greys a button out (enable false) or gives it back.</summary>
	public static void SetButtonBlack(bool enable, UIButton btn) { btn.isEnabled = enable; }

	public static void RegistButtonEvent(GameObject go, UIEventListener.VoidDelegate onClick) { UIEventListener.Get(go).onClick = onClick; }

	/// <summary>Loads an effect prefab and puts a copy of it into the scene.</summary>
	public static VFX LoadGUIPrefab(string path)
	{
		GameObject go = Object.Instantiate(Resources.Load(path) as GameObject) as GameObject;
		return go.GetComponent<VFX>() ?? go.AddComponent<VFX>();
	}
}

using UnityEngine;

/// <summary>
/// One draw call for the sprites of an atlas: the sprites it makes are drawn together.
/// </summary>
public class CustomDrawCall : MonoBehaviour
{
	public UIAtlas m_Atlas;

	public static CustomDrawCall CreateCustomDrawCall(string atlasName, bool dynamic)
	{
		CustomDrawCall dc = new GameObject("DrawCall_" + atlasName).AddComponent<CustomDrawCall>();
		dc.m_Atlas = UIAtlasManager.Ins.GetAtlas(atlasName);
		return dc;
	}

	/// <summary>A sprite of this draw call's atlas under parent.</summary>
	public CustomSprite CreateSprite(Transform parent)
	{
		GameObject go = new GameObject("CustomSprite");
		go.transform.parent = parent;
		CustomSprite sprite = go.AddComponent<CustomSprite>();
		sprite.drawCall = this;
		return sprite;
	}
}

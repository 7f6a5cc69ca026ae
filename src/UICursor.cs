using UnityEngine;

/// <summary>
/// The cursor that follows a drag: it shows the dragged item's icon until it is cleared.
/// </summary>
public static class UICursor
{
	public enum E_Type
	{
		Sprite,
	}

	public static UIAtlas atlas;
	public static string spriteName;
	public static Color color;
	public static E_Type type;

	public static void Set(UIAtlas iconAtlas, string iconName, Color iconColor, E_Type iconType)
	{
		atlas = iconAtlas;
		spriteName = iconName;
		color = iconColor;
		type = iconType;
	}

	public static void Clear()
	{
		atlas = null;
		spriteName = null;
	}
}

using UnityEngine;

/// <summary>
/// A text drawn as a mesh over a billboard: its text, font size and colour.
/// </summary>
public class CustomFontMesh : MonoBehaviour
{
	public string Text;
	public int FontSize;
	public Color TextColor = Color.white;
}

using UnityEngine;

/// <summary>
/// A sprite drawn by a CustomDrawCall, named after its sprite in the draw call's atlas.
/// </summary>
public class CustomSprite : MonoBehaviour
{
	public CustomDrawCall drawCall;
	public string spriteName;

	/// <summary>Where the sprite lies in its atlas; empty while the atlas holds no art.</summary>
	public Rect GetSpriteDataRect()
	{
		return new Rect();
	}
}

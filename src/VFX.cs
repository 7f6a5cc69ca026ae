using UnityEngine;

/// <summary>
/// An effect object loaded from a prefab, playing in the level or on a screen.
/// </summary>
public class VFX : MonoBehaviour
{
	public Transform Transform { get { return transform; } }
}

using UnityEngine;

/// <summary>
/// An effect playing in the level.
/// </summary>
public class VFX
{
	public GameObject Object;

	public Transform Transform { get { return Object.transform; } }
}

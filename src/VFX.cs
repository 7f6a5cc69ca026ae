using UnityEngine;

/// <summary>
/// An effect object loaded from a prefab.
/// </summary>
public class VFX : MonoBehaviour
{
}

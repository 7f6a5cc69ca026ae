using UnityEngine;

/// <summary>
/// A countdown shown on a label.
/// </summary>
public class TimeCoolDown : MonoBehaviour
{
}

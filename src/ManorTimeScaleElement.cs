using UnityEngine;

/// <summary>
/// One mark of the manor panel's time scale.
/// </summary>
public class ManorTimeScaleElement : MonoBehaviour
{
}

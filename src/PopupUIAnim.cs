using UnityEngine;

/// <summary>
/// The animation that pops a screen's dialog up; set in the inspector.
/// </summary>
public class PopupUIAnim : MonoBehaviour
{
}

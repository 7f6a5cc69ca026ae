using UnityEngine;

/// <summary>
/// The base of a screen's accessor: the component on the menu prefab that holds its widgets.
/// </summary>
public class UIAccessorBase : MonoBehaviour
{
}

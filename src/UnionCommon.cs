using UnityEngine;

/// <summary>
/// The union summary block a panel shows (the search panel's result).
/// </summary>
public class UnionCommon : MonoBehaviour
{
}

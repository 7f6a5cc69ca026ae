using UnityEngine;

/// <summary>An icon that stands beside a label.</summary>
public class IconFollowLabel : MonoBehaviour
{
}

// Small working replacement for NGUI's UIFollowTarget: keeps a widget's object over a target of the
// game world. With nothing drawn here, the object takes the target's position.
using UnityEngine;

public class UIFollowTarget : MonoBehaviour
{
    /// <summary>The object of the game world to follow.</summary>
    public Transform target;
    /// <summary>The camera that sees the target.</summary>
    public Camera gameCamera;

    void LateUpdate()
    {
        if (target != null)
            transform.position = target.position;
    }
}

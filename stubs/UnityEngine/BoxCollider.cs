// Plain stand-in for the Unity engine's box collider: a collider that can be switched on and off.
namespace UnityEngine
{
    public class BoxCollider : Collider { }
}

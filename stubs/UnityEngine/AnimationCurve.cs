// Plain stand-in for the Unity engine's animation curve: a tween's easing, kept as set. Nothing is evaluated.
namespace UnityEngine
{
    public class AnimationCurve
    {
    }
}

// Plain stand-in for Unity's AnimationCurve: a curve set in the inspector; nothing evaluates it here.
namespace UnityEngine
{
    public class AnimationCurve
    {
    }
}

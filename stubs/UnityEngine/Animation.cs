// Plain stand-in for the Unity engine's animation types: curves keep their keys, clips and the
// Animation component are blank. Nothing is played.
namespace UnityEngine
{
    public struct Keyframe
    {
        public float time, value;
        public Keyframe(float time, float value) { this.time = time; this.value = value; }
    }

    public class AnimationCurve
    {
        public Keyframe[] keys;
        public AnimationCurve(params Keyframe[] keys) { this.keys = keys; }
    }

    public class AnimationClip : Object { }

    public class Animation : Behaviour { }
}

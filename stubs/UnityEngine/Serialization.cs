// Plain stand-in for the engine's UnityEngine.Serialization namespace.
namespace UnityEngine.Serialization
{
    /// <summary>Names the field a serialized value was kept under before.</summary>
    [System.AttributeUsage(System.AttributeTargets.Field)]
    public sealed class FormerlySerializedAsAttribute : System.Attribute
    {
        public FormerlySerializedAsAttribute(string oldName) { }
    }
}

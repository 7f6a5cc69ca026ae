// Plain stand-in for the Unity engine's drawing types: colours, materials that keep the values set
// on them, shaders found by name, renderers, cameras and colliders. Nothing is drawn.
using System.Collections.Generic;

namespace UnityEngine
{
    public struct Color
    {
        public float r, g, b, a;
        public Color(float r, float g, float b, float a) { this.r = r; this.g = g; this.b = b; this.a = a; }
        public Color(float r, float g, float b) : this(r, g, b, 1f) { }
        public static Color white { get { return new Color(1f, 1f, 1f); } }
        public static Color green { get { return new Color(0f, 1f, 0f); } }
    }

    public class Shader : Object
    {
        /// <summary>Every shader name is found: the shader carries the name asked for.</summary>
        public static Shader Find(string name) { return new Shader { name = name }; }
    }

    public class Texture : Object { }

    /// <summary>A material keeps the colours and floats set on it; a property never set reads as zero.</summary>
    public class Material : Object
    {
        readonly Dictionary<string, Color> m_Colors = new Dictionary<string, Color>();
        readonly Dictionary<string, float> m_Floats = new Dictionary<string, float>();

        internal Material() { }
        public Material(Shader shader) { this.shader = shader; }
        /// <summary>A copy with the source's shader and values, as Object.Instantiate makes it.</summary>
        public Material(Material source)
        {
            name = source.name;
            shader = source.shader;
            m_Colors = new Dictionary<string, Color>(source.m_Colors);
            m_Floats = new Dictionary<string, float>(source.m_Floats);
        }

        public Shader shader { get; set; }
        public Color GetColor(string property) { return m_Colors.TryGetValue(property, out Color c) ? c : default(Color); }
        public void SetColor(string property, Color value) { m_Colors[property] = value; }
        public float GetFloat(string property) { return m_Floats.TryGetValue(property, out float f) ? f : 0f; }
        public void SetFloat(string property, float value) { m_Floats[property] = value; }
    }

    public class Renderer : Component
    {
        public Material material;
    }

    public class MeshRenderer : Renderer { }

    public class Collider : Component
    {
        public bool enabled { get; set; } = true;
    }

    public class Camera : Behaviour { }
}

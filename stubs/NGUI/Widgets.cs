// Small working replacement for NGUI with only the members the project calls: the widgets (label,
// sprite, texture) keep what is set on them, and the panel its depth and alpha. Nothing is drawn.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using UnityEngine;

public class UIWidget : MonoBehaviour
{
    public enum Pivot { TopLeft, Top, TopRight, Left, Center, Right, BottomLeft, Bottom, BottomRight }

    public int depth { get; set; }
    public Color color { get; set; } = Color.white;
    public float alpha { get { return color.a; } set { Color c = color; c.a = value; color = c; } }
    public int width { get; set; } = 100;
    public int height { get; set; } = 100;
    public Pivot pivot { get; set; } = Pivot.Center;

    /// <summary>Puts the widget on whole pixels.</summary>
    public virtual void MakePixelPerfect()
    {
        Vector3 p = transform.localPosition;
        transform.localPosition = new Vector3((float)Math.Round(p.x), (float)Math.Round(p.y), p.z);
    }
}

public class UILabel : UIWidget
{
    public enum Overflow { ShrinkContent, ClampContent, ResizeFreely, ResizeHeight }

    // Every glyph counts as a square of NGUI's default font size.
    const int Glyph = 16;
    static readonly Regex ms_ColorTag = new Regex(@"\[([0-9a-fA-F]{6}|-)\]");
    string m_Text = string.Empty;
    Overflow m_Overflow;

    public string text { get { return m_Text; } set { m_Text = value ?? string.Empty; Fit(); } }
    public Overflow overflowMethod { get { return m_Overflow; } set { m_Overflow = value; Fit(); } }

    public override void MakePixelPerfect()
    {
        base.MakePixelPerfect();
        Fit();
    }

    // A label that resizes freely is as wide and as high as its printed text (colour tags print nothing).
    void Fit()
    {
        if (m_Overflow != Overflow.ResizeFreely) return;
        string[] lines = ms_ColorTag.Replace(m_Text, string.Empty).Split('\n');
        width = lines.Max(l => l.Length) * Glyph;
        height = lines.Length * Glyph;
    }
}

public class UISprite : UIWidget
{
    public UIAtlas atlas { get; set; }
    public string spriteName { get; set; }
}

public class UITexture : UIWidget
{
    public Texture mainTexture;
    public Material material;
}

public class UIAtlas : MonoBehaviour { }

public class UIPanel : MonoBehaviour
{
    float m_Alpha = 1f;
    public int depth { get; set; }
    public float alpha { get { return m_Alpha; } set { m_Alpha = Mathf.Clamp01(value); } }
    public int startingRenderQueue { get; set; }
}

// Small working replacement for NGUI with only the members the project calls: tweens that move a value
// from `from` to `to` over `duration` seconds of frame time while enabled, then stop and run
// onFinished. A tween of no duration finishes at once.
using System.Collections.Generic;
using System.Linq;
using UnityEngine;

public abstract class UITweener : MonoBehaviour
{
    public float duration = 1f;
    /// <summary>Seconds of frame time the tween waits before it starts moving.</summary>
    public float delay;
    public List<EventDelegate> onFinished = new List<EventDelegate>();

    float m_Factor;
    float m_Waited;
    bool m_Forward = true;

    public void PlayForward() { Play(true); }
    public void PlayReverse() { Play(false); }

    /// <summary>Back to the start of the way it plays: `from` forward, `to` in reverse.</summary>
    public void ResetToBeginning()
    {
        m_Factor = m_Forward ? 0f : 1f;
        Sample(m_Factor);
    }

    public void Play() { Play(true); }

    public void Play(bool forward)
    {
        m_Waited = 0f;
        m_Forward = forward;
        enabled = true;
        if (duration <= 0f) Finish();
    }

    /// <summary>The object's tween of that kind (added when it has none), set to play forward from the start.</summary>
    protected static T Begin<T>(GameObject go, float duration) where T : UITweener
    {
        T tween = go.GetComponent<T>();
        if (tween == null) tween = go.AddComponent<T>();
        tween.duration = duration;
        tween.m_Forward = true;
        tween.m_Factor = 0f;
        return tween;
    }

    void Update()
    {
        if (duration <= 0f) { Finish(); return; }
        if (m_Waited < delay) { m_Waited += Time.deltaTime; return; }
        m_Factor = Mathf.Clamp01(m_Factor + (m_Forward ? 1f : -1f) * Time.deltaTime / duration);
        if (m_Factor == (m_Forward ? 1f : 0f)) Finish();
        else Sample(m_Factor);
    }

    void Finish()
    {
        m_Factor = m_Forward ? 1f : 0f;
        Sample(m_Factor);
        enabled = false;
        EventDelegate.Execute(onFinished);
    }

    /// <summary>Sets the value at this point of the way: 0 is `from`, 1 is `to`.</summary>
    protected abstract void Sample(float factor);

    protected static Vector3 Lerp(Vector3 a, Vector3 b, float f)
    {
        return new Vector3(a.x + (b.x - a.x) * f, a.y + (b.y - a.y) * f, a.z + (b.z - a.z) * f);
    }
    /// <summary>The easing, kept as set: the tween plays in even steps.</summary>
    public AnimationCurve animationCurve;
}

/// <summary>Moves the object's local position.</summary>
public class TweenPosition : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float factor) { transform.localPosition = Lerp(from, to, factor); }

    public static TweenPosition Begin(GameObject go, float duration, Vector3 pos)
    {
        TweenPosition tween = Begin<TweenPosition>(go, duration);
        tween.from = tween.transform.localPosition;
        tween.to = pos;
        tween.Play(true);
        return tween;
    }
}

/// <summary>Turns the object's local rotation, given as angles.</summary>
public class TweenRotation : UITweener
{
    public Vector3 from;
    public Vector3 to;

    protected override void Sample(float factor) { transform.localEulerAngles = Lerp(from, to, factor); }
}

/// <summary>Scales the object.</summary>
public class TweenScale : UITweener
{
    public Vector3 from = Vector3.one;
    public Vector3 to = Vector3.one;

    protected override void Sample(float factor) { transform.localScale = Lerp(from, to, factor); }

    public static TweenScale Begin(GameObject go, float duration, Vector3 scale)
    {
        TweenScale tween = Begin<TweenScale>(go, duration);
        tween.from = tween.transform.localScale;
        tween.to = scale;
        tween.Play(true);
        return tween;
    }
}

/// <summary>Fades the first widget or panel on the object or under it; with neither, the tween keeps the alpha.</summary>
public class TweenAlpha : UITweener
{
    public float from = 1f;
    public float to = 1f;
    float m_Alpha = 1f;

    // The first widget or panel on the object or under it.
    MonoBehaviour Target()
    {
        return gameObject.GetComponentsInChildren<MonoBehaviour>().FirstOrDefault(c => c is UIWidget || c is UIPanel);
    }

    float value
    {
        get { MonoBehaviour t = Target(); return t is UIWidget w ? w.alpha : t is UIPanel p ? p.alpha : m_Alpha; }
        set
        {
            MonoBehaviour t = Target();
            if (t is UIWidget w) w.alpha = value;
            else if (t is UIPanel p) p.alpha = value;
            else m_Alpha = value;
        }
    }

    protected override void Sample(float factor) { value = from + (to - from) * factor; }

    public static TweenAlpha Begin(GameObject go, float duration, float alpha)
    {
        TweenAlpha tween = Begin<TweenAlpha>(go, duration);
        tween.from = tween.value;
        tween.to = alpha;
        tween.Play(true);
        return tween;
    }
}

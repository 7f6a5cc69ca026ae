// Small working replacement for NGUI with only the members the project calls: the controls and their
// callbacks. A click reaches them as NGUI's camera sends it, as the Unity message OnClick on the
// object (GameObject.SendMessage("OnClick")); a button runs its onClick list, a listener its onClick
// delegate, a toggle flips.
using System.Collections.Generic;
using UnityEngine;

/// <summary>A callback kept in a list, as NGUI's widgets hold their handlers.</summary>
public class EventDelegate
{
    public delegate void Callback();

    readonly Callback m_Callback;
    /// <summary>A one-shot callback leaves its list once it has run.</summary>
    public bool oneShot;

    public EventDelegate(Callback call) { m_Callback = call; }

    public void Execute() { if (m_Callback != null) m_Callback(); }

    /// <summary>Adds the callback unless the list holds it already.</summary>
    public static EventDelegate Add(List<EventDelegate> list, Callback callback)
    {
        foreach (EventDelegate d in list)
            if (d.m_Callback == callback) return d;
        EventDelegate del = new EventDelegate(callback);
        list.Add(del);
        return del;
    }

    public static EventDelegate Add(List<EventDelegate> list, Callback callback, bool oneShot)
    {
        EventDelegate del = Add(list, callback);
        del.oneShot = oneShot;
        return del;
    }

    /// <summary>Makes the callback the list's only one.</summary>
    public static EventDelegate Set(List<EventDelegate> list, Callback callback)
    {
        list.Clear();
        return Add(list, callback);
    }

    public static void Execute(List<EventDelegate> list)
    {
        if (list == null) return;
        foreach (EventDelegate d in list.ToArray())
        {
            d.Execute();
            if (d.oneShot) list.Remove(d);
        }
    }
}

public class UICamera : MonoBehaviour
{
    public enum ClickNotification { None, Always, BasedOnDelta }

    public class MouseOrTouch
    {
        public ClickNotification clickNotification = ClickNotification.Always;
    }

    /// <summary>The pointer being handled; here there is one, always current.</summary>
    public static MouseOrTouch currentTouch = new MouseOrTouch();

    /// <summary>Where the last touch or click was, in screen pixels.</summary>
    public static Vector2 lastTouchPosition;

    // NGUI's camera sends no click to an object whose collider or button is switched off.
    internal static bool Clickable(GameObject go)
    {
        foreach (Collider c in go.GetComponents<Collider>()) if (!c.enabled) return false;
        foreach (UIButton b in go.GetComponents<UIButton>()) if (!b.isEnabled) return false;
        return true;
    }
}

public class UIEventListener : MonoBehaviour
{
    public delegate void VoidDelegate(GameObject go);

    public VoidDelegate onClick;
    /// <summary>Kept as set: the click cooldown it names is the game's own addition and is not modelled.</summary>
    public bool ButtonCDLimit = true;

    /// <summary>The object's listener, added when it has none.</summary>
    public static UIEventListener Get(GameObject go)
    {
        UIEventListener listener = go.GetComponent<UIEventListener>();
        if (listener == null) listener = go.AddComponent<UIEventListener>();
        return listener;
    }

    void OnClick()
    {
        if (onClick != null && UICamera.Clickable(gameObject)) onClick(gameObject);
    }
}

public class UIButton : MonoBehaviour
{
    bool m_IsEnabled = true;
    public List<EventDelegate> onClick = new List<EventDelegate>();

    /// <summary>A disabled button takes no clicks.</summary>
    public bool isEnabled { get { return enabled && m_IsEnabled; } set { m_IsEnabled = value; } }

    void OnClick()
    {
        if (UICamera.Clickable(gameObject)) EventDelegate.Execute(onClick);
    }
}

public class UIInput : MonoBehaviour
{
    string m_Value = string.Empty;
    public UILabel label;

    /// <summary>The text typed in, shown by the label.</summary>
    public string value
    {
        get { return m_Value; }
        set
        {
            m_Value = value ?? string.Empty;
            if (label != null) label.text = m_Value;
        }
    }
}

/// <summary>A check box; the toggles of one group (group not 0) are radio buttons: one on at a time.</summary>
public class UIToggle : MonoBehaviour
{
    static readonly List<UIToggle> ms_Active = new List<UIToggle>();
    bool m_Value;
    public int group;
    public List<EventDelegate> onChange = new List<EventDelegate>();

    public bool value
    {
        get { return m_Value; }
        set
        {
            if (m_Value == value) return;
            if (value && group != 0)
                foreach (UIToggle t in ms_Active.ToArray())
                    if (t != this && t.group == group) t.value = false;
            m_Value = value;
            EventDelegate.Execute(onChange);
        }
    }

    void OnEnable() { ms_Active.Add(this); }
    void OnDisable() { ms_Active.Remove(this); }
    void OnDestroy() { ms_Active.Remove(this); }

    // A click flips the box; a radio button that is on stays on.
    void OnClick()
    {
        if (UICamera.Clickable(gameObject) && (group == 0 || !m_Value)) value = !m_Value;
    }
}

public class UISlider : MonoBehaviour
{
    float m_Value = 1f;
    public float value { get { return m_Value; } set { m_Value = Mathf.Clamp01(value); } }
    /// <summary>The widget the value fills.</summary>
    public UIWidget foregroundWidget;
}

// Small working replacement for NGUI with only the members the project calls: the grid and the table
// lay their active children out, the scroll view goes back to its start, and NGUITools adds children.
using System.Linq;
using UnityEngine;

/// <summary>Lays the active children out in their order: left to right in cells of cellWidth by
/// cellHeight, a new line after maxPerLine children (0: one line).</summary>
public class UIGrid : MonoBehaviour
{
    public float cellWidth = 200f;
    public float cellHeight = 200f;
    public int maxPerLine;

    public void Reposition()
    {
        int x = 0, y = 0;
        foreach (Transform child in transform)
        {
            if (!child.gameObject.activeSelf) continue;
            child.localPosition = new Vector3(cellWidth * x, -cellHeight * y, child.localPosition.z);
            if (++x >= maxPerLine && maxPerLine > 0) { x = 0; ++y; }
        }
    }
}

/// <summary>Lays the active children out in their order, each as large as its widgets: left to right,
/// a new row down after columns children (0: one row). repositionNow lays them out at the frame's end.</summary>
public class UITable : MonoBehaviour
{
    public int columns;
    public bool repositionNow;

    public void Reposition()
    {
        repositionNow = false;
        float x = 0f, y = 0f, rowHeight = 0f;
        int column = 0;
        foreach (Transform child in transform)
        {
            if (!child.gameObject.activeSelf) continue;
            UIWidget[] widgets = child.GetComponentsInChildren<UIWidget>().Where(w => w.gameObject.activeInHierarchy).ToArray();
            child.localPosition = new Vector3(x, -y, child.localPosition.z);
            x += widgets.Length == 0 ? 0 : widgets.Max(w => w.width);
            rowHeight = System.Math.Max(rowHeight, widgets.Length == 0 ? 0 : widgets.Max(w => w.height));
            if (columns > 0 && ++column >= columns) { column = 0; x = 0f; y += rowHeight; rowHeight = 0f; }
        }
    }

    void LateUpdate()
    {
        if (repositionNow) Reposition();
    }
}

public class UIScrollView : MonoBehaviour
{
    Vector3 m_Start;

    void Awake() { m_Start = transform.localPosition; }

    /// <summary>Scrolls back to the start: the view's first position.</summary>
    public void ResetPosition() { transform.localPosition = m_Start; }
}

public static class NGUITools
{
    /// <summary>A new sprite of the atlas as a child of go.</summary>
    public static UISprite AddSprite(GameObject go, UIAtlas atlas, string spriteName)
    {
        GameObject child = new GameObject("Sprite");
        child.transform.parent = go.transform;
        UISprite sprite = child.AddComponent<UISprite>();
        sprite.atlas = atlas;
        sprite.spriteName = spriteName;
        return sprite;
    }

    /// <summary>A copy of the prefab as a child of parent, at the parent's origin with no rotation and unit scale.</summary>
    public static GameObject AddChild(GameObject parent, GameObject prefab)
    {
        GameObject go = Object.Instantiate(prefab);
        if (parent != null)
        {
            Transform t = go.transform;
            t.parent = parent.transform;
            t.localPosition = Vector3.zero;
            t.localRotation = Quaternion.identity;
            t.localScale = Vector3.one;
            go.layer = parent.layer;
        }
        return go;
    }
}

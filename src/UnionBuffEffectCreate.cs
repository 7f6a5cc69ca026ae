/*
 * Loads the union buff marker prefab, writes the buff's effect text into its first label and
 * places it under a parent. One overload appends it after a label's text; the other takes an
 * explicit parent, depth and position. Both do nothing when the effect text is null or empty or
 * the prefab fails to load.
 */
using UnityEngine;

/// <summary>
/// 公会Buff标记的创建
/// </summary>
public class UnionBuffEffectCreate
{
    private const string prefabPath = "GUIPrefabs/UnionBuff";

    public static void Create(EBuffTypeInUnion type, UILabel parentLabel)
    {
        if (parentLabel == null)
            return;

        string effectStr = UnionManager.Instance().GetUnionBuffEffectStr(type);
        if (string.IsNullOrEmpty(effectStr))
            return;

        // A resizing, left-pivoted label spans its text from its origin, so its width marks where
        // the text ends.
        parentLabel.overflowMethod = UILabel.Overflow.ResizeFreely;
        parentLabel.pivot = UIWidget.Pivot.Left;

        VFX effect = GUIHelper.LoadGUIPrefab(prefabPath);
        if (effect != null)
        {
            effect.transform.parent = parentLabel.transform;

            UIVisitor visitor = effect.GetComponent<UIVisitor>();
            if (visitor != null)
            {
                visitor.labels[0].text = effectStr;
                visitor.sprites[0].depth = parentLabel.depth;
                visitor.labels[0].depth = parentLabel.depth;
            }

            // Reparenting keeps world scale, so local scale is reset to one.
            effect.transform.localScale = Vector3.one;
            parentLabel.MakePixelPerfect();
            // A label width of 86 puts the marker at (86, 0, 0), right after the text.
            effect.transform.localPosition = new Vector3(parentLabel.width, 0f, 0f);
        }
    }

    public static void Create(EBuffTypeInUnion type, Transform parentTs, int depth, Vector3 pos)
    {
        string effectStr = UnionManager.Instance().GetUnionBuffEffectStr(type);
        if (string.IsNullOrEmpty(effectStr))
            return;

        VFX effect = GUIHelper.LoadGUIPrefab(prefabPath);
        if (effect != null)
        {
            effect.transform.parent = parentTs;

            UIVisitor visitor = effect.GetComponent<UIVisitor>();
            if (visitor != null)
            {
                visitor.labels[0].text = effectStr;
                visitor.sprites[0].depth = depth;
                visitor.labels[0].depth = depth;
            }

            effect.transform.localScale = Vector3.one;
            effect.transform.localPosition = pos;
        }
    }
}

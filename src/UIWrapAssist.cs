using UnityEngine;

/// <summary>
/// Makes a list's rows: copies of a prototype under this object, one after another, each handed to
/// a callback with its index.
/// </summary>
public class UIWrapAssist : MonoBehaviour
{
    public delegate void OnInitItem(Transform item, int index);

    /// <summary>Replaces the rows of an earlier call with min(count, showCount) copies of prototype,
    /// which itself stays hidden.</summary>
    public void Create(int count, int showCount, Transform prototype, OnInitItem onInit)
    {
        foreach (Transform old in transform)
            if (old != prototype)
                Destroy(old.gameObject);
        prototype.gameObject.SetActive(false);
        int n = count < showCount ? count : showCount;
        for (int i = 0; i < n; i++)
        {
            Transform item = Instantiate(prototype.gameObject).transform;
            item.parent = transform;
            item.gameObject.SetActive(true);
            item.name = i.ToString();
            onInit(item, i);
        }
    }
}

/*
 * Opens an item-detail popup when this mall slot is held for over 0.3 seconds. A press sets a flag
 * and starts a coroutine that adds up frame time while the flag stays set. Releasing the slot
 * clears the flag, which ends the wait. On timeout, the slot fills a shared popup with its config
 * and fades the popup's parent in.
 */
using UnityEngine;
using System.Collections;

public class ItemMallSlot : MonoBehaviour
{
    public UIItem m_UIItem;
    public ItemConfig cfg;
    private bool pressed = false;
    /// <summary>
    /// Every slot shares one popup. The getter builds it under the mall UI's info root on first
    /// read, and the setter can clear it so the next read rebuilds it.
    /// </summary>
    private static ItemInfo _itemInfo = null;
    public static ItemInfo mItemInfo
    {
        get
        {
            if (_itemInfo == null)
            {
                GameObject prefab = GUIHelper.LoadMenuPrefab("ItemInfoPrab");
                GameObject go = Object.Instantiate(prefab.gameObject);
                if (go != null)
                {
                    Transform trans = go.transform;
                    trans.parent = ComponentSingleton<ItemMallUI>.Ins.m_accessor.m_itemInfoRoot;
                    trans.localPosition = Vector3.zero;
                    trans.localRotation = Quaternion.identity;
                    trans.localScale = Vector3.one;

                    _itemInfo = go.GetComponent<ItemInfo>();
                    _itemInfo.SetType(ItemInfo.Type.Show);
                }
            }
            return _itemInfo;
        }
        set
        {
            _itemInfo = value;
        }
    }
    void OnPress(bool isPressed)
    {
        if (isPressed)
        {
            pressed = true;
            StartCoroutine(PressWait());
        }
        else
        {
            pressed = false;
        }
    }

    private UIItem CreateUIItem(ItemConfig cfg)
    {
        var item = new UIItem();
        item.Cfg = cfg;
        return item;
    }

    IEnumerator PressWait()
    {
        float time = 0;
        while (pressed)
        {
            if (time > 0.3f)
            {
                // Clearing the flag ends the loop after this frame, so a long hold opens the popup
                // only once.
                pressed = false;
                mItemInfo.ShowItemInfo(CreateUIItem(cfg));
                StartCoroutine(ShowAnim(ComponentSingleton<ItemMallUI>.Ins.m_accessor.m_itemInfoRoot.gameObject));
            }
            else
            {
                time += Time.deltaTime;
            }

            yield return null;
        }

        yield return null;
    }

    IEnumerator ShowAnim(GameObject obj)
    {
        // Alpha is snapped to 0 first, so the half-second fade always starts from transparent.
        TweenAlpha.Begin(obj, 0, 0);
        TweenAlpha.Begin(obj, 0.5f, 1);
        yield return null;
    }

    IEnumerator HideAnim(GameObject obj)
    {
        TweenAlpha.Begin(obj, 0.5f, 0);
        yield return null;
    }
}

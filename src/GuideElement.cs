/*
 * Registers with MenuPlatform.Ins while enabled, unregisters when disabled, and caches its
 * transform in Awake for GetOffset's GUIHelper lookup.
 */
using UnityEngine;

public class GuideElement : MonoBehaviour
{

    public string m_name;

    public Transform mTrans;

    void Awake()
    {
        this.mTrans = transform;
    }

    private void OnEnable()
    {
        MenuPlatform.Ins.AddGuideElement(this);
    }

    private void OnDisable()
    {
        MenuPlatform.Ins.RemoveGuideElement(this);
    }

    public Vector3 GetOffset()
    {
        return GUIHelper.GetOffset(this.mTrans);
    }
}

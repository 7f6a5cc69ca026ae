/*
 * Holds the widgets of a search view, and on Awake hides the m_find_Trans object and disables the
 * apply button so both start off.
 */
using UnityEngine;

public class UnionFindCom : MonoBehaviour
{
    public UnionCommon m_find_info;
    public UIInput m_find_input;
    public UIButton m_find_apply;
    public Transform m_find_Trans;

    void Awake()
    {
        GUIHelper.ShowActive(m_find_Trans.transform, false);
        m_find_apply.isEnabled = false;
    }
}

/*
 * Exposes an array of toggles for a settings view, with no behaviour.
 */
using UnityEngine;

public class UnionSecSetting : MonoBehaviour
{
    public UIToggle[] m_settingToggles;
}

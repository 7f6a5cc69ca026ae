using UnityEngine;

/// <summary>
/// The NPC billboard menu's widgets: the plate prototype and the root the plates go under, the NPC
/// tag template, and the player name template with the parent of the players' panels.
/// </summary>
public class NPCBillboardAccessor : UIAccessorBase
{
    public Transform m_NPCBillboardPrototype;
    public Transform m_ViewRoot;
    public GameObject NpcTagTemplate;
    public GameObject playerNameTemplate;
    public GameObject playersTfParent;
}

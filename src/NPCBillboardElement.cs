using UnityEngine;

/// <summary>
/// One NPC's plate: its name in the name colour, an optional hint icon above it, kept over the NPC
/// posOffset units above the target's position.
/// </summary>
public class NPCBillboardElement : MonoBehaviour
{
    public UILabel m_NameLabel;
    public Transform m_BillboardRoot;

    private Camera m_GameCamera;
    private Camera m_UICamera;
    private Transform m_Target;
    private float m_Offset;

    public int NpcID { get; set; }

    public void SetCameras(Camera gameCamera, Camera uiCamera, Transform target)
    {
        m_GameCamera = gameCamera;
        m_UICamera = uiCamera;
        m_Target = target;
    }

    /// <summary>The colour comes as 0-255 red, green and blue.</summary>
    public void SetName(string npcName, Vector3 nameColor, float posOffset)
    {
        m_NameLabel.text = npcName;
        m_NameLabel.color = GUIHelper.MakeColor((int)nameColor.x, (int)nameColor.y, (int)nameColor.z);
        m_Offset = posOffset;
    }

    /// <summary>Puts the hint icon under the plate's icon root at the given scale.</summary>
    public void SetBillborad(Transform icon, Vector3 scale)
    {
        icon.parent = m_BillboardRoot;
        icon.localPosition = Vector3.zero;
        icon.localScale = scale;
    }

    void LateUpdate()
    {
        if (m_Target != null)
            transform.position = m_Target.position + new Vector3(0f, m_Offset, 0f);
    }
}

/*
 * Holds the widgets of one abyss level entry and renames the entry and its collider after its
 * index.
 */
using UnityEngine;

public class AbyssLevelElement : MonoBehaviour
{
    public BoxCollider m_LevelCollider;
    public UISprite m_levelIcon;
	public BoxCollider m_boxCollider;
	public UISprite m_boxSprite;
	public GameObject m_flashBox;
	public UILabel m_lblNum;
    public UILabel m_lblBossName;

    private int m_index;
    public int Index
    {
        get { return m_index; }
        // Setting 3 names them AbyssLevel_3 and AbyssLevelCollider_3; m_trans is assigned in
        // Awake, so Index must be set only after the object has awoken.
        set { m_index = value; m_trans.name = "AbyssLevel_" + value;
        m_LevelCollider.transform.name = "AbyssLevelCollider_" + value;
        }
    }
    public Transform m_trans;
    void Awake()
    {
        m_trans = transform;
    }
}

using UnityEngine;

/// <summary>
/// The union summary block a panel shows (the search panel's result).
/// </summary>
public class UnionCommon : MonoBehaviour
{
	public UILabel m_name;
	public UILabel m_id;
	public UILabel m_memberCount;
	public UILabel m_owner;
	public UILabel m_desc;
}

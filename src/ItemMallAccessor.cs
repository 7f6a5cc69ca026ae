using UnityEngine;

public class ItemMallAccessor : UIAccessorBase
{
	/// <summary>The tabs of the honor, blue crystal and red crystal malls.</summary>
	public GameObject m_honorTab;
	public GameObject m_blueTab;
	public GameObject m_redTab;
	public GameObject m_closeBtn;
	/// <summary>The player's money in the mall's currency.</summary>
	public UILabel m_moneyLabel;
	public UIGrid m_grid;
	/// <summary>One goods slot: children "name", "price" and the "buy" button.</summary>
	public GameObject m_slotTemplate;
	public Transform m_itemInfoRoot;
}

using UnityEngine;

public class MayaAccessor : UIAccessorBase
{
	/// <summary>The energy holes' views, six a body part, part by part.</summary>
	public MayaVisitor[] m_holeVisitors;
	/// <summary>The body parts' tip slots, one a part.</summary>
	public MayaTipSlot[] m_partSlots;
	/// <summary>The property slots, one an entry of MayaUI.EProperty, named by its index.</summary>
	public MayaSlot[] m_propSlots;
	/// <summary>The tip of a body part: one line a quality tier, green to orange.</summary>
	public GameObject m_tipObj;
	public UILabel[] m_tip_lbl;
	public GameObject m_closeBtn;
}

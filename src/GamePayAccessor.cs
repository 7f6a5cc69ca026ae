/*
 * References to the month-card entry, the package entries, the VIP progress widgets and the MOL
 * payment node that GamePayUI fills.
 */
using UnityEngine;

public class GamePayAccessor : UIAccessorBase
{
	public UIVisitor m_yuekaVisitor;
	public GameObject m_UIGridNode;
	public UIVisitor[] m_PayBaglist;
	public UILabel currVipLevel;
	public UILabel VipUplevelcount;
	public UILabel nextVipLevel;
	public UISlider vipSlider;
	public UILabel progressLabel;
	public UILabel UpgradeDesLabel;
    public Transform MOLPay;
}

/*
 * Bundles the widgets of a donation view as public fields: three labels, low, middle and high
 * visitors, a tip sprite and donate buttons.
 */
using UnityEngine;

public class UnionDonateCom : MonoBehaviour
{
    public UILabel m_donate_UnionMoney;
    public UILabel m_donate_CountLabel;
    public UILabel m_donate_myContribution;

    public UIVisitor m_donate_low_visitor;
    public UIVisitor m_donate_middle_visitor;
    public UIVisitor m_donate_high_visitor;

    public UISprite m_shopTip;

    public UIButton[] m_btnDonate;
}

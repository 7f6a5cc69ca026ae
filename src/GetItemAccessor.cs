/*
 * References a panel, two element transforms, two separately kept visitors and a label-follow
 * component for this view.
 */
using UnityEngine;

public class GetItemAccessor : UIAccessorBase {

	public UIPanel m_panel;
	public Transform m_element;
	public Transform m_iconElement;
	
	//由于这些元素有混合渲染需求所以要被另外管理
	public UIVisitor m_forceElement;
	public UIVisitor m_textElement;
	
	public IconFollowLabel m_forceFollow;
}

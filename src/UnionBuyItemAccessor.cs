/*
 * Holds inspector-assigned widgets for an item purchase row: icon, level, name, unit and total
 * price, quantity, slider, buy button and its label.
 */
using UnityEngine;

public class UnionBuyItemAccessor : UIAccessorBase
{
		/////---道具图标-----------------
		public UISprite icon;
		public UISprite iconColorBG;
		
		// 装备制造等级
		public UILabel equipLevel;	
		
		// 名字
		public UILabel itemName;
		
		//每个装备多少钱
		public UILabel costPer;      
		
		// 价格图标1
		public UISprite costIcon;

		public UISprite costIconOnther;	
		
		// 数量
		public UILabel count;	
		
		// 总价格- 显示控件和label
		public UILabel m_costTitle;
		public UILabel m_costLabel;
		
		// 滑动条和按钮
		public UIVisitor m_sliderVisitor;
		public Collider[] m_colliders;
		public UIVisitor m_buyBtn;
		public Transform m_showRoot;

        public UILabel m_lblBuyButton;
}

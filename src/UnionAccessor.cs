/*
 * Holds inspector-assigned references to the widgets of a multi-section union panel. The sections
 * are member info and list, a second-level menu with a declaration editor and transfer block, boss
 * challenge and buff selection, and elite marking. It has no behaviour of its own.
 */
using UnityEngine;

public class UnionAccessor : UIAccessorBase
{
    public UITableEX m_buttonEX;
    public Transform m_root_unionInfo;
    public Transform m_root_boss;

    public Transform m_MainPaper;

    // 公会信息
    public UIVisitor m_union_info;
    public UITableEX m_union_memberEX;

    // 二级菜单和功能块
    public Transform m_root_secondMenu;
    public Transform m_root_secondButtons;

    public Transform m_root_secondFixDeclaration;
    public Transform m_root_secondUnionTransfer;
    public Transform m_root_secondUnionFired;

    public Transform m_btnOffsetRoot;

    // 二级菜单背景
    public UISprite m_secondBG1;
    public UISprite m_secondBG2;

    // 按钮
    public Transform m_secondBottomRoot;
    public UITableEX m_secondButtonEX;

    // 修改宣言
    public UIInput m_union_fixDec_input;
    public UILabel m_union_fixDec_strCount;
    public UILabel m_warnLable;

    // 公会转帮
    public UITableEX m_union_TransferEX;

    // 血色堡垒挑战
    public Transform m_boss_root;
    public Transform m_boss_fightRoot;
    public UILabel m_boss_fight_Name;
    public UILabel m_boss_fight_remainTime;
    public UISprite m_fight_Pic;
    public Transform m_fight_animRoot;

    // 血色堡垒BOSS选择
    public Transform m_boss_leftArrow;
    public Transform m_boss_rigthArrow;
    public Transform m_boss_buff;
    public UIVisitor m_boss_BuffUp;
    public UIVisitor m_boss_BuffDown;
    /// <summary>
    /// Toggles paired with the up and down buff visitors above.
    /// </summary>
    public UIToggle m_boss_UpbuffToggle;
    public UIToggle m_boss_DownbuffToggle;

    public UITableEX m_firedEx;

    public Transform m_helpButtonRoot;

    public UISprite m_unionApplyRedTip;

    public UITableEX m_markEliteEX;
    public Transform m_root_markElite;

    // 总背景
    public Transform m_totalBG;

    // 成员详细信息
    public Transform m_membertrans;

    public UIVisitor m_botResVi;
}

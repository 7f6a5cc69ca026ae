/*
 * Holds inspector-assigned references for the abyss screen: the level info dialog and its parts,
 * reset-confirm dialog, chest tips, scroll panels, boss tip, animations and colliders. It has no
 * logic of its own and only inherits from UIAccessorBase.
 */
using UnityEngine;

public class AbyssAccessor : UIAccessorBase
{
	/// <summary>
	/// Defaults to a straight line from (0,0) to (1,1), so evaluating it returns its input
	/// unchanged until it is edited in the inspector.
	/// </summary>
	public AnimationCurve m_curve = new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1));

	public Transform m_levelInfoDlg;
	public UILabel m_lblBossForce;
	public UILabel m_lblLevelName;
	public UILabel m_lblLevelContent;
	public UILabel m_lblBossTitle;
    //挑战所需vip等级说明
    public UILabel m_lblVipInfo;
    public UISprite m_BossPic;

	public Transform m_refreshBtn;
	public Transform m_wipeOutBtn;

	public Transform m_levelRoot;
	public Transform m_levelPanel;
	public Transform m_boxPanel;
	public Transform m_chainPanel;
    public UIPanel m_scrollPanel;
	public UIScrollView m_scrollView;

	public Animation m_aniSpark;
	public AnimationClip m_animClipflag;

	public BoxCollider m_boxCollider;

	public Transform m_bossDescTipRoot;
	public UILabel m_bossTip_bossName;
	public UILabel m_bossTip_bossForce;
	public UILabel m_bossTip_bossDesc;
	//buff属性
	public UILabel m_lblBuffDesc;
	public UISprite m_spBuffIcon;
	public UILabel m_lblScrollCnt;
	// 重置副本确认界面
	public Transform m_dlgRefresh;
	public Transform m_btnRefreshConfirm;
	public Transform m_btnRefreshCharge;
	public UILabel m_lblRefreshMsg;
	public UILabel m_lblCountTip;
	public UILabel m_lblForce;
	public UILabel m_lblExp;
	public UILabel m_lblCrystal;
	public UILabel m_lblRedCrystal;
	public UILabel m_lblRefreshTime;
	public UILabel m_lblCurrentForce;

	public Transform m_revenge;
	public UILabel m_lblRevenge;

	/// <summary>
	/// Chest tip popup, its table layout and its background sprite.
	/// </summary>
	public Transform m_transChestTip;
	public UITableEX m_chestTipEx;
	public UISprite m_chestTipBg;

	/// <summary>
	/// Dialog shown for chest rewards, with its own table layout.
	/// </summary>
	public Transform m_dlgGetChest;
	public UITableEX m_dlgGetChestEx;

	public Transform[] m_transLineDot;

	public TweenPosition m_TweenPosBG;
	public UIWidget m_mapBG;

	public Transform m_buttonHelpRoot;

	// 弹出相应的UI动画
	public PopupUIAnim m_poupUIAnim;

	//关卡信息Dlg
	public BoxCollider m_dlgLevelInfoCollider;
	public Transform m_DlgLevelInfoBossPic;
	public Transform m_DlgLevelInfoHat;
	public Transform m_DlgLevelInfoTitle;
	public Transform m_DlgLevelInfoBossInfo;
	public Transform m_DlgLevelInfoRevenge;
	public Transform m_DlgLevelInfoConfirmBtn;

	public BoxCollider m_BigCollider;

    //屏蔽mask
    public GameObject m_GoOuter;
}

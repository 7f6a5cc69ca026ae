using UnityEngine;

/// <summary>
/// The newbie guide menu: the arrow box with its text on the button a guide step names, and the
/// modal layer around it. A click on the framed button passes on to the button and tells the
/// guide; a click on the modal layer tells the guide only when the step takes a tap anywhere.
/// </summary>
public class NewbieUI : UILogicBase<NewbieUI>
{
	public enum E_ClickType
	{
		Anywhere,
		Button,
	}

	public enum E_OperationMode
	{
		Automatic_Click,
		Automatic_Drag,
	}

	public enum E_ArrowDir
	{
		Unknow = -1,
		Up,
		Down,
		Left,
		Right,
	}

	/// <summary>The special targets a step's '!' button name stands for.</summary>
	public enum E_EquipRegion
	{
		None,
		Equipment,
		Bag,
		PetBattleActiveBtn,
		QualifyChanellegeBtn,
		PetSkillExpSlider,
		PetSkillLowSoul,
		SkillDragHint,
		DecDragHint,
		EquipWeaponDragHint,
		GetEquipWeaponPos,
		AstrologyDragHint,
		InlayGetValidGem,
	}

	private NewbieAccessor m_accessor;
	private NewbieParms m_parms;
	private GuideElement m_target;

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuNewBie; }
	}

	protected override bool NeedModal
	{
		get { return true; }
	}

	/// <summary>The guide element the arrow box points at, while the menu shows.</summary>
	public GuideElement Target { get { return m_target; } }

	/// <summary>
	/// Shows the arrow box on the guide element named by the parms in the parms' menu; false when
	/// that element isn't there (yet).
	/// </summary>
	public bool CreateArrowBox(NewbieParms parms)
	{
		GuideElement target = MenuPlatform.Ins.FindGuideElement(parms.curMenuType, parms.targetName);
		if (target == null)
			return false;
		m_parms = parms;
		m_target = target;
		Show();
		m_accessor = uiCtrlObj.GetComponent<NewbieAccessor>();
		Vector3 pos = target.mTrans.position;
		m_accessor.m_ButtonFrame.transform.position = new Vector3(pos.x + parms.frameOffset.x, pos.y + parms.frameOffset.y, pos.z);
		m_accessor.m_ArrowBox.position = new Vector3(pos.x + parms._offset.x, pos.y + parms._offset.y, pos.z);
		m_accessor.m_arrowSprite.spriteName = "arrow_" + parms.dir.ToString().ToLower();
		m_accessor.m_arrowlabel.text = parms.msg;
		m_accessor.m_modal.SetActive(true);
		UIEventListener.Get(m_accessor.m_ButtonFrame.gameObject).onClick = OnFrameClick;
		UIEventListener.Get(m_accessor.m_modal).onClick = OnModalClick;
		return true;
	}

	protected override void DestroyMenuProc()
	{
		m_target = null;
		m_parms = null;
	}

	/// <summary>The framed button was clicked: the guide hears of it, then the button gets the click.</summary>
	void OnFrameClick(GameObject go)
	{
		GuideElement target = m_target;
		if (m_parms != null && m_parms.callback != null)
			m_parms.callback();
		if (target != null)
			target.gameObject.SendMessage("OnClick", target.gameObject);
	}

	void OnModalClick(GameObject go)
	{
		if (m_parms != null && m_parms.clickType == E_ClickType.Anywhere && m_parms.callback != null)
			m_parms.callback();
	}
}

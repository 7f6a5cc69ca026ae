using UnityEngine;

/// <summary>
/// The battle screen: its attack button (the Attack slot) makes the local player attack, its auto
/// button switches his auto-fight when the game mode lets it, and its timer counts down the level
/// timer a game mode starts, calling the mode back when the time is out.
/// </summary>
public class MainBattleUI : UILogicBase<MainBattleUI>
{
	public enum E_MinMapPointType
	{
	}
	public enum E_SkillSlotID
	{
		Attack,
		Skill_1,
		Skill_2,
		Skill_3,
	}

	/// <summary>The battle screen's layouts, one a game mode.</summary>
	public enum E_MainUIType
	{
		City,
		Battle,
		Abyss,
		OneVOne,
		PetSoul,
	}

	private E_MainUIType m_MainUIType;
	private GameObject m_AutoBtn;
	private UILabel m_lblTimer;
	private float m_fTimeLeft;
	private System.Action m_OnTimeOut;

	/// <summary>Seconds the one-on-one countdown lasts.</summary>
	public const float FIGHT_COUNT_DOWN = 3f;

	public E_MainUIType MainUIType { get { return m_MainUIType; } }

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMainBattle; }
	}

	protected override void InitMenuProc()
	{
		m_AutoBtn = uiCtrlObj.transform.Find("Auto").gameObject;
		m_lblTimer = uiCtrlObj.transform.Find("Timer").GetComponent<UILabel>();
		m_lblTimer.text = string.Empty;
		UIEventListener.Get(uiCtrlObj.transform.Find("Attack").gameObject).onClick = OnAttackClick;
		UIEventListener.Get(m_AutoBtn).onClick = OnAutoClick;
		GUIGlobalEvent.Instance().OnSetAutoBtnState += HandleSetAutoBtnState;
		GUIGlobalEvent.Instance().OnActiveBattleBtn += HandleActiveAutoBattleBtn;
		GUIGlobalEvent.Instance().OnSetOneVOneTimer += HandleSetOneVOneTimer;
		GUIGlobalEvent.Instance().OnShowLevelTimer += HandleShowLevelTimer;
	}

	protected override void DestroyMenuProc()
	{
		m_fTimeLeft = 0f;
		GUIGlobalEvent.Instance().OnSetAutoBtnState -= HandleSetAutoBtnState;
		GUIGlobalEvent.Instance().OnActiveBattleBtn -= HandleActiveAutoBattleBtn;
		GUIGlobalEvent.Instance().OnSetOneVOneTimer -= HandleSetOneVOneTimer;
		GUIGlobalEvent.Instance().OnShowLevelTimer -= HandleShowLevelTimer;
	}

	void OnAttackClick(GameObject go)
	{
		if (ActorManager.Instance().LocalPlayer != null)
			ActorManager.Instance().LocalPlayer.NormalAttack();
	}

	/// <summary>Switches the local player's auto-fight on or off.</summary>
	void OnAutoClick(GameObject go)
	{
		LocalPlayer player = ActorManager.Instance().LocalPlayer;
		if (player != null)
			GameInfo.Instance().AutoFightType = player.AutoFightType = player.AutoFightType == E_AutoBattle_Type.Inacitve ? E_AutoBattle_Type.AutoMoveNotSkill : E_AutoBattle_Type.Inacitve;
	}

	void HandleSetAutoBtnState(bool active, E_AutoBattle_Type curIsAuto)
	{
		m_AutoBtn.SetActive(active);
	}

	/// <summary>The auto button takes clicks only when active (else the VIP level it opens at is needed).</summary>
	void HandleActiveAutoBattleBtn(bool active, int openVipLv)
	{
		m_AutoBtn.GetComponent<UIButton>().isEnabled = active;
	}

	void HandleSetOneVOneTimer(int leftTime)
	{
		HandleShowLevelTimer((uint)leftTime, GameInfo.Instance().LevelType, null);
	}

	void HandleShowLevelTimer(uint seconds, ELevelType levelType, System.Action onFinish)
	{
		m_fTimeLeft = seconds;
		m_OnTimeOut = onFinish;
	}

	void Update()
	{
		if (m_fTimeLeft <= 0f)
			return;
		m_fTimeLeft -= Time.deltaTime;
		m_lblTimer.text = ((int)Mathf.Ceil(m_fTimeLeft)).ToString();
		if (m_fTimeLeft <= 0f && m_OnTimeOut != null)
			m_OnTimeOut();
	}

	/// <summary>The union buff panel: the union's blessings for the level's type.</summary>
	public void CreateUnionBuff()
	{
		AddPanel("UnionBuff").GetComponent<UnionBuffBattle>().Create();
	}

	public void SetCityOrBattle(E_MainUIType type)
	{
		m_MainUIType = type;
	}

	/// <summary>The one-on-one panel; its countdown begins the fight.</summary>
	public void CreateOneVOneUI()
	{
		AddPanel("OneVOne");
		StartCoroutine(FightCountDown());
	}

	/// <summary>The pet soul battle's panel; as the one-on-one's, its countdown begins the fight.</summary>
	public void SetPetSoulBattle()
	{
		AddPanel("PetSoulBattle");
		StartCoroutine(FightCountDown());
	}

	/// <summary>The screen's panel of that name, added at its first use.</summary>
	GameObject AddPanel(string name)
	{
		Transform old = uiCtrlObj.transform.Find(name);
		if (null != old)
			return old.gameObject;
		GameObject panel = Object.Instantiate(Resources.Load("GUI/" + name)) as GameObject;
		panel.name = name;
		panel.transform.parent = uiCtrlObj.transform;
		return panel;
	}

	System.Collections.IEnumerator FightCountDown()
	{
		yield return new WaitForSeconds(FIGHT_COUNT_DOWN);
		if (_Level.Instance() != null)
			_Level.Instance().BeginFight();
	}
}

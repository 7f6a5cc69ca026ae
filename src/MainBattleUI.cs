using UnityEngine;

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

	/// <summary>Seconds the one-on-one countdown lasts.</summary>
	public const float FIGHT_COUNT_DOWN = 3f;

	public E_MainUIType MainUIType { get { return m_MainUIType; } }

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMainBattle; }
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

	/// <summary>The pet soul battle's panel.</summary>
	public void SetPetSoulBattle()
	{
		AddPanel("PetSoulBattle");
	}

	GameObject AddPanel(string name)
	{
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

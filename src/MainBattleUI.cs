public class MainBattleUI : UILogicBase<MainBattleUI>
{
	public enum E_MinMapPointType
	{
	}
	public enum E_SkillSlotID
	{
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

	public E_MainUIType MainUIType { get { return m_MainUIType; } }

	protected override GUIMenuConfig.E_UINameType MyMenuType
	{
		get { return GUIMenuConfig.E_UINameType.MenuMainBattle; }
	}

	public void SetCityOrBattle(E_MainUIType type)
	{
		m_MainUIType = type;
	}
}

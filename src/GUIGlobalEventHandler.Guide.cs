/// <summary>
/// The newbie guide's part: the menus opened and closed and the items moved, which the guide
/// follows, and the newbie combo lesson opened when a skill is learnt.
/// </summary>
public partial class GUIGlobalEventHandler
{
	public delegate void RevieceOpenMenuEnumDelegate(GUIMenuConfig.E_UINameType menuType);
	public event RevieceOpenMenuEnumDelegate OnRevieceOpenMenuEnum;

	public delegate void RevieceCloseMenuEnumDelegate(GUIMenuConfig.E_UINameType menuType);
	public event RevieceCloseMenuEnumDelegate OnRevieceCloseMenuEnum;

	public delegate void ItemPositionChangeDelegate(E_ITEMOP_REGION_CSharp _startRegion, int _startIndex, E_ITEMOP_REGION_CSharp _endRegion, int _endIndex);
	public event ItemPositionChangeDelegate OnItemPositionChange;

	/// <summary>A menu opened.</summary>
	public void RevieceOpenMenuEnum(GUIMenuConfig.E_UINameType menuType)
	{
		if (OnRevieceOpenMenuEnum != null)
			OnRevieceOpenMenuEnum(menuType);
	}

	/// <summary>A menu closed.</summary>
	public void RevieceCloseMenuEnum(GUIMenuConfig.E_UINameType menuType)
	{
		if (OnRevieceCloseMenuEnum != null)
			OnRevieceCloseMenuEnum(menuType);
	}

	/// <summary>An item moved from one region's slot to another's.</summary>
	public void ItemPositionChange(E_ITEMOP_REGION_CSharp startRegion, int startIndex, E_ITEMOP_REGION_CSharp endRegion, int endIndex)
	{
		if (OnItemPositionChange != null)
			OnItemPositionChange(startRegion, startIndex, endRegion, endIndex);
	}

	/// <summary>
	/// A skill was learnt: while the level holds the player's actor, the newbie combo lesson starts
	/// and its screen shows the job's combo skill.
	/// </summary>
	public void OnSkillUnlocked(int result)
	{
		LocalPlayer player = ActorManager.Instance().LocalPlayer;
		if (result != (int)ResultCode.RESULT_OPER_SKILL_UNLOCK_SUCCESS || player == null)
			return;
		player.isSkillNewbie = true;
		ComponentSingleton<NewbieSkillAnimUI>.Ins.Show();
		GUIGlobalEvent.Instance().SkillNewbieUIinit((E_JOB_TYPE)MyPlayerInfo.Instance().JobType);
	}
}

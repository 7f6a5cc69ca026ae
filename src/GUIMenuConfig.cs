/// <summary>
/// The menus of the client, where their prefabs lie, and the render queues the screens start at.
/// </summary>
public static class GUIMenuConfig
{
	public enum E_UINameType
	{
		MenuLogin,
		MenuUILoading,
		MenuMainUI,
		MenuAchievement,
		MenuGamePayUI,
		MenuGF365,
		MenuGamepad,
		MenuNPCBillboard,
		MenuNewBie,
		MenuNewbieSkillAnimUI,
		MenuSacredRuins,
		MenuSacredRuinsBattleStatistic,
		MenuUnionManorFight,
		MenuUnionManorWaiting,
		MenuMail,
		MenuAnnouncement,
		MenuPet,
		MenuLevelUpHint,
		MenuGetItem,
		MenuDialog,
		MenuMsgBox,
		MenuChat,
		MenuBag,
		MenuItemMall,
		MenuMaya,
		MenuHintBoxEx,
		MenuMOLPay,
		MenuMainBattle,
		MenuBattleHUD,
		MenuAbyss,
		MenuAbyssVector,
		MenuLevelClearing,
		MenuLevelFailure,
		MenuUnion,
	}

	/// <summary>The render queue each layer of screens starts at; later layers draw above.</summary>
	public enum E_RenderQueueStartAt
	{
		NewBie = 3100,
		Gamepad = 3300,
		UILoading = 3500,
	}

	public static string GetPrefabPath(E_UINameType type)
	{
		return "GUI/" + type;
	}
}

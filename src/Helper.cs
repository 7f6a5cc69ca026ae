/// <summary>
/// Shows the operation messages: the text of the id in the string table, in the message box.
/// </summary>
public static class Helper
{
	public static void showOpMsgWithOK(int id)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, GUIHelper.ParseStringTable(id));
	}

	/// <summary>The value of the VIP privilege at the player's VIP level.</summary>
	public static int GetMyVipValue(VipPlusConfig.Type type)
	{
		return VipPlusConfigManager.Instance().GetIntData(type, (int)VipManager.Instance().VipLevel);
	}

	/// <summary>The lowest VIP level that has the privilege.</summary>
	public static int GetVipCondition(VipPlusConfig.Type type)
	{
		return VipPlusConfigManager.Instance().GetMinVipLevel(type);
	}

	public enum E_PET_FIGHT_TYPE
	{
		PLUNDER,
		REVENGE,
	}

	/// <summary>Whether the pet fight being started plunders or takes revenge.</summary>
	public static E_PET_FIGHT_TYPE m_sPetFightType;

	public static void showOpMsg(uint id)
	{
		showOpMsgWithOK((int)id);
	}

	/// <summary>The operation message in a box the user can't close.</summary>
	public static void ShowOpMsgNoButton(int id)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.NO_BUTTON, GUIHelper.ParseStringTable(id));
	}

	/// <summary>Enters the pet soul level, against the player last added to PlayerInfoManager.</summary>
	public static void PetSoulFight()
	{
		GameDirector.Instance().ChangeGameState(EGameState.Loading, GamePlayConfig.PET_SOUL_LEVEL);
	}
}

/// <summary>
/// Shows the operation messages: the text of the id in the string table, in the message box.
/// </summary>
public static class Helper
{
	public static void showOpMsgWithOK(int id)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, GUIHelper.ParseStringTable(id));
	}
	/// <summary>Who the pet soul fight is against: a plunder target or a plunderer avenged.</summary>
	public enum E_PET_FIGHT_TYPE
	{
		PLUNDER = 0,
		REVENGE = 1,
	}

	public static E_PET_FIGHT_TYPE m_sPetFightType = E_PET_FIGHT_TYPE.PLUNDER;

	/// <summary>The text of an operation result id in the message box.</summary>
	public static void ShowOpFeedback(int id)
	{
		showOpMsgWithOK(id);
	}

	public static void ShowOpMsg(int id, params object[] args)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, GUIHelper.ParseStringTable(id, args));
	}

	public static void ShowOpMsgWithOkAndCancel(int id, System.Action ok, System.Action cancel, params object[] args)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.OK_CANCEL, GUIHelper.ParseStringTable(id, args), ok, cancel);
	}

	/// <summary>As ShowOpMsgWithOkAndCancel, with a "don't ask again" tick kept under ignoreKey.</summary>
	public static void ShowOpMsgWithOkAndCancelIgnore(int id, System.Action ok, System.Action cancel, string ignoreKey, params object[] args)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.OK_CANCEL_IGNORE, GUIHelper.ParseStringTable(id, args), ok, cancel, ignoreKey);
	}

	public static void ShowMsgBoxDirectly(string txt, System.Action ok)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, txt, ok, null);
	}

	/// <summary>Seconds from now to an end time (seconds since 1970, UTC); below 0 once it is past.</summary>
	public static double EndTimeToTimeSpanSeconds(uint endTime)
	{
		return endTime - (System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalSeconds;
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

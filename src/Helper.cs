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
}

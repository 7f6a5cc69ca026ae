/// <summary>
/// Shows the operation messages: the text of the id in the string table, in the message box.
/// </summary>
public static class Helper
{
	public static void showOpMsgWithOK(int id)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, GUIHelper.ParseStringTable(id));
	}

	/// <summary>The text of an operation result id in the message box.</summary>
	public static void ShowOpFeedback(int id)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, GUIHelper.ParseStringTable(id));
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
}

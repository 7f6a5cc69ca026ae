/// <summary>
/// Shows the operation messages: the text of the id in the string table, in the message box.
/// </summary>
public static class Helper
{
	public static void showOpMsgWithOK(int id)
	{
		ComponentSingleton<MSGBoxUI>.Ins.CreateMsgBox(MSGBoxUI.MSGTYPE.ONLY_OK, GUIHelper.ParseStringTable(id));
	}

	/// <summary>Seconds from now to an end time (seconds since 1970, UTC); below 0 once it is past.</summary>
	public static double EndTimeToTimeSpanSeconds(uint endTime)
	{
		return endTime - (System.DateTime.UtcNow - new System.DateTime(1970, 1, 1)).TotalSeconds;
	}
}

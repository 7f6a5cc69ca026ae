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

	/// <summary>The level of the pet soul fights.</summary>
	public const int PET_SOUL_LEVEL_ID = 9001;

	/// <summary>Starts the pet soul fight: the program loads its level.</summary>
	public static void PetSoulFight()
	{
		GameDirector.Instance().ChangeGameState(EGameState.Loading, PET_SOUL_LEVEL_ID);
	}
}

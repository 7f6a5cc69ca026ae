/// <summary>
/// The abyss screens' requests and the answers to them.
/// </summary>
public partial class GUIGlobalEventHandler
{
	public delegate void ExitAbyssClearDelegate();
	/// <summary>The player leaves the victory screen of an abyss level.</summary>
	public event ExitAbyssClearDelegate OnExitAbyssClear;

	private int m_AbyssRewardIndex;

	public void ExitAbyssClear()
	{
		if (OnExitAbyssClear != null)
			OnExitAbyssClear();
	}

	public void GetAbyssLevel()
	{
		NetworkProxy.SendMsg(new CGGetAbyssLevelReq(), true);
	}

	/// <summary>Asks for the levels that follow the current ones in the table.</summary>
	public void RefreshAbyssLevel()
	{
		CGRefreshAbyssLevelReq req = new CGRefreshAbyssLevelReq();
		req.newLevelID = AbyssLevelManager.Instance().NextLevelIDs();
		NetworkProxy.SendMsg(req, true);
	}

	public void EnterAbyssLevel(int levelIndex)
	{
		AbyssLevelManager.Instance().CurrentLevelIndex = levelIndex;
		CGEnterAbyssLevelReq req = new CGEnterAbyssLevelReq();
		req.levelIndex = (uint)levelIndex;
		NetworkProxy.SendMsg(req, true);
	}

	public void GetAbyssLevelReward(int levelIndex)
	{
		m_AbyssRewardIndex = levelIndex;
		CGGetAbyssLevelRewardReq req = new CGGetAbyssLevelRewardReq();
		req.levelIndex = (uint)levelIndex;
		NetworkProxy.SendMsg(req, true);
	}

	public void OnGetAbyssLevelRes(GCGetAbyssLevelRes msg)
	{
		if (msg.result != (int)AbyssReturnCode.Abyss_TYPE_SUCCESS)
		{
			Helper.showOpMsgWithOK(msg.result);
			return;
		}
		AbyssLevelManager.Instance().SetLevels(msg.abyssSys);
		GUIGlobalEvent.Instance().InitAbyssLevelData(AbyssLevelManager.Instance().Levels);
		GUIGlobalEvent.Instance().InitAbyssRefreshCount(AbyssLevelManager.Instance().RefreshCount);
	}

	public void OnRefreshAbyssLevelRes(int result)
	{
		if (result != (int)AbyssReturnCode.Abyss_TYPE_SUCCESS)
			Helper.showOpMsgWithOK(result);
		else
			GUIGlobalEvent.Instance().AbyssRefreshRst();
	}

	/// <summary>The level may be fought: the abyss map closes and its copy loads.</summary>
	public void OnEnterAbyssLevelRes(int result)
	{
		if (result != (int)AbyssReturnCode.Abyss_TYPE_SUCCESS)
		{
			Helper.showOpMsgWithOK(result);
			return;
		}
		ComponentSingleton<AbyssUI>.Ins.Hide(true);
		GameInfo.Instance().BeforeBattlePage = GUIMenuConfig.E_UINameType.MenuAbyss;
		AbyssLevelData level = AbyssLevelManager.Instance().Levels[AbyssLevelManager.Instance().CurrentLevelIndex];
		GameDirector.Instance().ChangeGameState(EGameState.Loading, level.LevelID);
	}

	public void OnPassAbyssLevelRes(GCPassAbyssLevelRes msg)
	{
		if (msg.result != (int)AbyssReturnCode.Abyss_TYPE_SUCCESS)
		{
			Helper.showOpMsgWithOK(msg.result);
			return;
		}
		if (msg.isSuccess && msg.levelIndex < AbyssLevelManager.Instance().Levels.Length)
			AbyssLevelManager.Instance().Levels[msg.levelIndex].IsPassed = true;
		GlobalEvent.Instance().PassAbyssLevelRes(msg.levelIndex, msg.isSuccess);
	}

	public void OnGetAbyssLevelRewardRes(int result)
	{
		if (result != (int)AbyssReturnCode.Abyss_TYPE_SUCCESS)
		{
			Helper.showOpMsgWithOK(result);
			return;
		}
		// The server's answer names no level: it is the one asked for last.
		AbyssLevelManager.Instance().Levels[m_AbyssRewardIndex].IsChestOpen = true;
		GUIGlobalEvent.Instance().AbyssGetRewardRst(m_AbyssRewardIndex);
	}

	/// <summary>Back from a battle, the screen it was entered from opens again.</summary>
	public void ShowBeforeBattlePage()
	{
		if (GameInfo.Instance().BeforeBattlePage == GUIMenuConfig.E_UINameType.MenuAbyss)
			ComponentSingleton<AbyssUI>.Ins.Show();
		else if (GameInfo.Instance().BeforeBattlePage == GUIMenuConfig.E_UINameType.MenuPet)
			ComponentSingleton<PetUI>.Ins.Show();
		// Once shown it is no longer the page to come back to (MenuLogin is never such a page).
		GameInfo.Instance().BeforeBattlePage = GUIMenuConfig.E_UINameType.MenuLogin;
	}
}

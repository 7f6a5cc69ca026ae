/// <summary>
/// The battle result screens' buttons, heard by the game modes.
/// </summary>
public partial class GUIGlobalEventHandler
{
	public delegate void SkipBattleDelegate();
	public event SkipBattleDelegate OnSkipBattle;

	public delegate void LevelClearingGetRewardsDelegate();
	/// <summary>The victory screen's button: the rewards are taken and the level left.</summary>
	public event LevelClearingGetRewardsDelegate OnLevelClearingGetRewards;

	public delegate void BossFairlureCallBackDelegate();
	/// <summary>The failure screen's button: the level is left.</summary>
	public event BossFairlureCallBackDelegate OnBossFairlureCallBack;

	public void SkipBattle()
	{
		if (OnSkipBattle != null)
			OnSkipBattle();
	}

	public void LevelClearingGetRewards()
	{
		if (OnLevelClearingGetRewards != null)
			OnLevelClearingGetRewards();
	}

	public void BossFairlureCallBack()
	{
		if (OnBossFairlureCallBack != null)
			OnBossFairlureCallBack();
	}

	/// <summary>Challenges the arena player of that role (of that role type).</summary>
	public void QualifyingChallenge(ulong targetRoleId, int targetRoleType)
	{
		CGMobileQualifyingChallengeReq req = new CGMobileQualifyingChallengeReq();
		req.targetRoleId = targetRoleId;
		req.targtRoleType = targetRoleType;
		NetworkProxy.SendMsg(req, true);
	}

	/// <summary>Starts plundering the pet soul of that type: the server answers with the level.</summary>
	public void PetSoulPlunder(int soulType)
	{
		Helper.m_sPetFightType = Helper.E_PET_FIGHT_TYPE.PLUNDER;
		CGMobilePetSoulPlunderReq req = new CGMobilePetSoulPlunderReq();
		req.soulType = soulType;
		NetworkProxy.SendMsg(req, true);
	}
}

/// <summary>
/// The achievement screen's requests.
/// </summary>
public partial class GUIGlobalEventHandler
{
	/// <summary>Claims the reward of the achievement of that id.</summary>
	public void AchievementPrizes(int id)
	{
		CGMobileAchievementGetRewardReq req = new CGMobileAchievementGetRewardReq();
		req.id = id;
		NetworkProxy.SendMsg(req, true);
	}
}

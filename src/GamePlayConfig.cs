/// <summary>
/// The fixed figures of the game play.
/// </summary>
public static class GamePlayConfig
{
	/// <summary>The combo skill each job learns in the newbie lesson.</summary>
	public static uint GetNewbieStuntSkill(E_JOB_TYPE jobType)
	{
		return 10001u + (uint)jobType;
	}
}

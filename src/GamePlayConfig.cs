/// <summary>
/// The fixed figures of the game play: the ids of the levels the game modes are played in (rows of
/// Config/level), and the newbie lesson's skills.
/// </summary>
public static class GamePlayConfig
{
	public const int TOWER_PVP_LEVEL = 501;
	public const int RANK_PVP_LEVEL = 502;
	public const int PET_SOUL_PVP_LEVEL = 503;
	public const int MIRROR_PVP_LEVEL = 504;
	public const int PET_SOUL_LEVEL = 1101;

	/// <summary>The combo skill each job learns in the newbie lesson.</summary>
	public static uint GetNewbieStuntSkill(E_JOB_TYPE jobType)
	{
		return 10001u + (uint)jobType;
	}
}

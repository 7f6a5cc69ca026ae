/// <summary>
/// The ids of the levels the game modes are played in (rows of Config/level).
/// </summary>
public static class GamePlayConfig
{
	public const int TOWER_PVP_LEVEL = 501;
	public const int RANK_PVP_LEVEL = 502;
	public const int PET_SOUL_PVP_LEVEL = 503;
	public const int MIRROR_PVP_LEVEL = 504;
	public const int PET_SOUL_LEVEL = 1101;
}

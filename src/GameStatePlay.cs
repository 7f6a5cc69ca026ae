/// <summary>
/// The battle state: there while GameDirector is in Play, else null.
/// </summary>
public class GameStatePlay
{
	private static readonly GameStatePlay ms_Instance = new GameStatePlay();

	public static GameStatePlay Instance()
	{
		return GameDirector.Instance() != null && GameDirector.Instance().GameState == EGameState.Play ? ms_Instance : null;
	}
}

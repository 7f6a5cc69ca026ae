/// <summary>
/// The city state: there while GameDirector is in City, else null.
/// </summary>
public class GameStateCity
{
	private static readonly GameStateCity ms_Instance = new GameStateCity();

	public static GameStateCity Instance()
	{
		return GameDirector.Instance() != null && GameDirector.Instance().GameState == EGameState.City ? ms_Instance : null;
	}
}

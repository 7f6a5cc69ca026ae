/// <summary>
/// The events of the fight in progress.
/// </summary>
public class GamePlayEvent : TSingleton<GamePlayEvent>
{
}

/// <summary>
/// The game data events the screens and modes listen to.
/// </summary>
public class GlobalEvent : TSingleton<GlobalEvent>
{
}

/// <summary>
/// The other players the client knows of, by id.
/// </summary>
public class PlayerInfoManager : TSingleton<PlayerInfoManager>
{
}

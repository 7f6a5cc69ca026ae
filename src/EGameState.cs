/// <summary>
/// Unknow sits at -1, so Preload takes 0 and the rest count up to Reloading at 7.
/// </summary>
public enum EGameState
{
    Unknow = -1,

    Preload = 0,
    Title,
    Login,
    SelectRole,

    City,
    Loading,
    Play,
    
    Reloading,
}

/// <summary>
/// Chooses whether an animation runs on game time, the zero default, or on real time.
/// </summary>
public enum AnimationTime
{
    GAME_TIME = 0,
    REAL_TIME = 1,
}

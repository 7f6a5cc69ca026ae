/// <summary>
/// Layer numbers: Default is 0, and the named layers run from 8 to 14.
/// </summary>
public enum ELayers
{
    Default,
    UI              = 8,
    Player          = 9,
    Monster         = 10,
    Trigger         = 11,
    Missile         = 12,
    Bullet          = 13,
    Pickable        = 14,
};

/// <summary>
/// The world boss battle kind that WorldBossFightTipMainUI forwards to its handler.
/// </summary>
public enum E_WorldBossBattle
{
}

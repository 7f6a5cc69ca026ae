/// <summary>
/// Buff targets: All (0) is the default, while Player (1) and Pet (2) each pick one side.
/// </summary>
public enum EBuffTarget
{
	All = 0,
	Player = 1,
	Pet = 2
}

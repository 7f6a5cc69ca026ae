/// <summary>
/// The two sides of the Sacred Ruins battle, as ECrossBattleGroupType numbers them.
/// </summary>
public enum E_SacredRuinsGroupType
{
	Blue = 0,
	Red = 1,
}

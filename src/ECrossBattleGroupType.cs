/// <summary>
/// Two sides, blue 0 and red 1, and MAX, 2, equals the number of sides.
/// </summary>
public enum ECrossBattleGroupType
{
	ECrossBattleGroupType_Blue = 0,
	ECrossBattleGroupType_Red = 1,
	ECrossBattleGroupType_MAX = 2,
}

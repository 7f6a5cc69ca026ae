/// <summary>
/// Critical hit grade, none 0, critical 1 and extra critical 2, as held in DamageResult.eCritical.
/// </summary>
public enum ECriticalType
{
	None = 0,
	Critical = 1,
	ExCritical = 2
}

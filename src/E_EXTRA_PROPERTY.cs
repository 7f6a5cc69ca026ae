/// <summary>
/// Extra state kinds numbered implicitly from 0: first binary states, then value changes.
/// </summary>
public enum E_EXTRA_PROPERTY
{
// binary state,
	DEATH = 0,
	HITFLY,
	STUN,
	SILENCE,
	FREEZE,
	SLOW,
	POSION,
	BURN,

// value state
	STR_CHANGE,
	AGI_CHANGE,
	INT_CHANGE,
	CON_CHANGE,
	DEF_CHANGE,

	HP_CHANGE,
	MP_CHANGE,
	HP_RECOVER,
	MP_RECOVER,
	ATK_CHANGE,

	CRI_CHANGE,
	CRI_RATE_CHANGE,
	HIT_CHANGE,
	DODGE_CHANGE,

	/// <summary>
	/// Being last, it equals 22, the number of entries before it.
	/// </summary>
	EXTRA_NUM,
}

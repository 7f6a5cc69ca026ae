/// <summary>
/// The state of one manor fight as the fight screen shows it: waiting to open, open to enter,
/// being fought, won or lost by the player's union.
/// </summary>
public enum E_Union_Manor_FightState
{
	WAITING,
	Enter,
	FIGHTING,
	WIN,
	FAIL,
}

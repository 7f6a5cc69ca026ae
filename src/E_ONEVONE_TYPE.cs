/// <summary>
/// Sides in a one-on-one fight: self and enemy, each with a pet.
/// </summary>
public enum E_ONEVONE_TYPE {
	SELF = 0,
	ENEMY,
	SELF_PET,
	ENEMY_PET
}

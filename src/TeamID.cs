/// <summary>
/// The sides of a fight: the local player's allies and their enemies.
/// </summary>
public enum TeamID
{
	E_Team_Ally = 1,
	E_Team_Enemy = 2,
}

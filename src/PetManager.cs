/// <summary>
/// The player's pets and the pets of the fight.
/// </summary>
public class PetManager : TSingleton<PetManager>
{
}

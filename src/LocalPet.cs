/// <summary>
/// The player's own pet in the level.
/// </summary>
public class LocalPet : Pet
{
}

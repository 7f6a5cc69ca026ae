/// <summary>
/// The player's pets and the pets of the fight.
/// </summary>
public class PetManager : TSingleton<PetManager>
{
	/// <summary>The evolution level the fighting pet's soul stones are enough for; above its own it can evolve.</summary>
	public byte EvolutionLevelReached;

	public bool CheckPetCanEvolution()
	{
		PetData pet = MyPlayerInfo.Instance().PetData;
		return pet != null && pet.id != 0 && EvolutionLevelReached > pet.evolutionLevel;
	}
}

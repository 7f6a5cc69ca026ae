/// <summary>
/// The player's pets and the pets of the fight.
/// </summary>
public class PetManager : TSingleton<PetManager>
{

	/// <summary>The player's fighting pet.</summary>
	public PetOneData ActivePet;
	/// <summary>The pets of the opponent in a PVP fight.</summary>
	public PetOneData[] RemotePlayerPetList = new PetOneData[0];
}

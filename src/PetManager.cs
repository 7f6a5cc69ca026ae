/// <summary>
/// The player's pets and the pets of the fight.
/// </summary>
public class PetManager : TSingleton<PetManager>
{
	/// <summary>Where the pet of the coming fight loads its model from.</summary>
	public string fightingPetUrl;

	/// <summary>The model bundle of the pet of that config id, under the asset root; empty for an id the config doesn't hold.</summary>
	public string getPetDownloadUrl(ushort petType)
	{
		PetConfig cfg = PetConfigManager.Instance().GetPetConfig(petType);
		return cfg == null ? string.Empty : "Pet/" + cfg.model + ".assetbundle";
	}
	/// <summary>The evolution level the fighting pet's soul stones are enough for; above its own it can evolve.</summary>
	public byte EvolutionLevelReached;

	public bool CheckPetCanEvolution()
	{
		PetOneData pet = MyPlayerInfo.Instance().PetData;
		return pet != null && pet.id != 0 && EvolutionLevelReached > pet.evoLevel;
	}

	/// <summary>The player's pets as the login sent them.</summary>
	public DBPetInfo PetInfo;
	/// <summary>The player's fighting pet.</summary>
	public PetOneData ActivePet;
	/// <summary>The pets of the opponent in a PVP fight.</summary>
	public PetOneData[] RemotePlayerPetList = new PetOneData[0];
}

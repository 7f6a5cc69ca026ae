public class PetOneData
{

	public uint id;
	public PetConfig cfg;
	public int evoLevel;
	/// <summary>The pet's group.</summary>
	public uint uiIndex;
	public uint maxHp;

	/// <summary>The pet of a pet's data as the server sends it; null for no pet.</summary>
	public static PetOneData Of(PetData data)
	{
		if (data == null || data.petType == 0)
			return null;
		PetOneData pet = new PetOneData();
		pet.id = data.petType;
		pet.cfg = PetConfigManager.Instance().GetPetConfig(data.petType);
		pet.evoLevel = data.evolutionLevel;
		pet.maxHp = data.petMaxHp;
		return pet;
	}
}

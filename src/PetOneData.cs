public class PetOneData
{

	public uint id;
	public PetConfig cfg;
	public int evoLevel;
	/// <summary>The pet's group.</summary>
	public uint uiIndex;
	public uint maxHp;
}

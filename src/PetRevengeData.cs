/// <summary>
/// One entry of the revenge list: a player who plundered the player's pet souls, his pet, and
/// the souls he took.
/// </summary>
public class PetRevengeData
{
	public uint seqId;
	public string targetName;
	public E_JOB_TYPE job;
	public int level;
	/// <summary>The plunderer's pet; null for a pet type the config doesn't hold.</summary>
	public PetConfig petCfg;
	public int petEvo;
	public E_DragonSoulType soulType;
	/// <summary>The fragment's number within its kind, from 1.</summary>
	public string alphaNum;
	public int soulNum;
	/// <summary>A plunder fought out, which the player may avenge.</summary>
	public bool isRevenge;
	/// <summary>Avenged already.</summary>
	public bool hasRevenge;

	/// <summary>
	/// Fragments 0 to 2 are low souls, 3 to 6 middle and 7 to 11 high, as the fight rewards count
	/// them.
	/// </summary>
	public PetRevengeData(PetRevengeInfo info)
	{
		seqId = info.seqId;
		targetName = info.roleName;
		job = (E_JOB_TYPE)info.roleClass;
		level = info.roleLevel;
		petCfg = PetConfigManager.Instance().GetPetConfig(info.rolePetType);
		petEvo = info.rolePetEvoLevel;
		int fragment = info.plunderSoulFragmentId;
		soulType = fragment <= 2 ? E_DragonSoulType.Low : (fragment <= 6 ? E_DragonSoulType.Middle : E_DragonSoulType.High);
		alphaNum = (fragment <= 2 ? fragment + 1 : (fragment <= 6 ? fragment - 2 : fragment - 6)).ToString();
		soulNum = info.soulFragmentNum;
		isRevenge = info.isNormalPlunder;
		hasRevenge = info.revengeFlag;
	}
}

/// <summary>
/// The privileges the VIP levels give; Config/vipPlus holds one row a VIP level and one column a
/// privilege (named as the Type), its value there (0 = not given).
/// </summary>
public class VipPlusConfig
{
	public enum Type
	{
		AbyssAutoBattle,
		PetSoulBattleAuto,
		ArenaBuff,
	}
}

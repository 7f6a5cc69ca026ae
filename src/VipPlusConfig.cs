/// <summary>
/// The VIP table's values: each Type is a column of Config/vipplus, one row a VIP level (0 = a
/// privilege not given).
/// </summary>
public class VipPlusConfig
{
	public enum Type
	{
		Experience,	// 升到该等级所需的累计充值
		AbyssAutoBattle,
		PetSoulBattleAuto,
		ArenaBuff,
	}
}

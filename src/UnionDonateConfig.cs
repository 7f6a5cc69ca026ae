/// <summary>
/// One donation tier, a row of Config/unionDonate: the crystals it costs, the union money and the
/// contribution it gives.
/// </summary>
public class UnionDonateConfig
{
	public EUnionDonateType Type;
	public int Cost;
	public int UnionMoney;
	public int Contribution;
}

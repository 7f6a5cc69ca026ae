/// <summary>
/// One union blessing (union buff), a row of Config/unionBlessing: the content it blesses, the
/// battle buff it links to, the badge text of its effect and the union money it costs.
/// </summary>
public class UnionBlessingConfig
{
	public int RelevanceBUFF_ID;
	public int ID;
	public EBuffTypeInUnion Type;
	public string Effect;
	public int Cost;
}

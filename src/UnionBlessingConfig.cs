/// <summary>
/// One union blessing (union buff), a row of Config/unionBlessing: the content it blesses, the
/// battle buff it links to and the badge text of its effect.
/// </summary>
public class UnionBlessingConfig
{
	public int RelevanceBUFF_ID;
	public int ID;
	public EBuffTypeInUnion Type;
	public string Effect;
}

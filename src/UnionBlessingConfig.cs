/// <summary>
/// One union blessing (union buff): the battle buff it links to.
/// </summary>
public class UnionBlessingConfig
{
	public int RelevanceBUFF_ID;
}

/// <summary>
/// One of the union shop's goods: its place in the shop, the item, how many are left and the
/// contribution one costs.
/// </summary>
public class UnionItem
{
	public int index;
	public uint itemID;
	public string name;
	public int count;
	public int cost;
}

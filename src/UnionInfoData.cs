/// <summary>
/// A union as a panel shows it: the player's own union or one found by its id.
/// </summary>
public class UnionInfoData
{
	public uint unionID;
	public string name;
	public string desc;
	public int memberCount;
	public string ownerName;
	public int unionMoney;
	/// <summary>Who may join, an EUnionApplyCond.</summary>
	public int applyCond;
}

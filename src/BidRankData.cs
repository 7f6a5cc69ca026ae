/// <summary>
/// A bid on a manor as the bid rank shows it: its place, the union and the union money bid.
/// </summary>
public class BidRankData
{
	public int rank;
	public string unionName;
	public int bidMoney;
}

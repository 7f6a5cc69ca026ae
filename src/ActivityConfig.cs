/// <summary>
/// One activity of Config/openactivity: its id and the items it rewards, with their counts.
/// </summary>
public class ActivityConfig
{
	public int activityID;
	public int[] rewardItemIDs;
	public int[] rewardItemNums;
}

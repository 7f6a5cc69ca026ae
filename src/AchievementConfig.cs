/// <summary>
/// One achievement of the table Config/achievement. type is the screen's tab (AChievementUI.ActBntType),
/// condition an EAchievementCondition; the target is the first positive of param3, param2, param1
/// (for the Skill tab param1 is the job). reward is an item id of Config/item.
/// </summary>
public class AchievementConfig
{
	public int id;
	public int type;
	public int condition;
	public int param1;
	public int param2;
	public int param3;
	public string name;
	public int reward;
	public int rewardNum;
}

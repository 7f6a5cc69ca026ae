public class MainBattleUI
{
	public enum E_MinMapPointType
	{
	}
	public enum E_SkillSlotID
	{
	}
}

/// <summary>
/// One opening of the Sacred Ruins, a row of Config/sacredLevel: from starttime:startmin to
/// endtime:endmin, the queue's wait in seconds (Teamtime) and the rules' texts.
/// </summary>
public class SacredLevelConfig
{
	public int id;
	public int starttime;
	public int startmin;
	public int endtime;
	public int endmin;
	public int Teamtime;
	public string rules;
	public string warrule;
}

/// <summary>
/// Declares a class with no members, so its instances hold no data or behaviour.
/// </summary>
public class DailyMissionActionPoint
{
}

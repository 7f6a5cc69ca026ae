/// <summary>
/// Two mission states for a daily mission: Add is 0 and Delete is 1.
/// </summary>
public enum EDailyMissionState
{
    Add,
    Delete,
}

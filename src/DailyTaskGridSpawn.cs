/// <summary>
/// Declares an empty class, with no fields, methods or state to keep.
/// </summary>
public class DailyTaskGridSpawn
{
}

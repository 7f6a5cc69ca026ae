/// <summary>
/// Declares no fields or methods, so an instance holds no data.
/// </summary>
public class LevelPVEClearingData
{
}

/// <summary>
/// Declares no members, so its instances carry no data at all.
/// </summary>
public class LevelClearingAward
{
}

/// <summary>
/// Holds only the nested enum Region, which declares no values at all.
/// </summary>
public class AstrologyData
{
	public enum Region
	{
	}
}

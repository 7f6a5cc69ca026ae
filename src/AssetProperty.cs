/// <summary>
/// The player's money in each currency, and his points.
/// </summary>
public class AssetProperty
{
	public uint gold;
	public uint red_crystal;
	public uint blue_crystal;
	public uint prestige;
	public uint honor;
	public uint knowledge;
	public int medal;
	public uint sacredSeal;

	/// <summary>Red and blue crystal together.</summary>
	public uint totalCrystal
	{
		get { return red_crystal + blue_crystal; }
	}
}

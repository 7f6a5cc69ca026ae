/// <summary>
/// The player's money in each currency.
/// </summary>
public class AssetProperty
{
	public uint red_crystal;
	public uint blue_crystal;
	public uint honor;
	public int medal;
	public uint sacredSeal;

	/// <summary>Red and blue crystal together.</summary>
	public uint totalCrystal
	{
		get { return red_crystal + blue_crystal; }
	}
}

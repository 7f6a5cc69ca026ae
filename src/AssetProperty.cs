/// <summary>
/// The player's money and points.
/// </summary>
public class AssetProperty
{
	public uint gold;
	public uint totalCrystal;
	public uint prestige;
	public uint honor;
	public uint knowledge;
}

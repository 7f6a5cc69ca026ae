/// <summary>
/// The player's wing: its energy toward the next upgrade.
/// </summary>
public class WingDevilManager : TSingleton<WingDevilManager>
{
	public uint Energy;
	public uint MaxEnergy;

	/// <summary>True while energy can still be added to the wing, that is while it is below full.</summary>
	public bool CheckAddOrUpgrade()
	{
		return Energy < MaxEnergy;
	}
}

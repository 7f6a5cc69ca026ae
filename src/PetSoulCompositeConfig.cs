/// <summary>
/// One row of petSoulComposite_mobile: the soul composited from up to five fragments.
/// </summary>
public class PetSoulCompositeConfig
{
	public uint composited_soul;
	/// <summary>Always five slots; an empty cell leaves 0.</summary>
	public int[] soul_fragment;
	public uint exchange_level;
}

/// <summary>
/// The game data events the screens and modes listen to.
/// </summary>
public class GlobalEvent : TSingleton<GlobalEvent>
{
	public delegate void PetRevengeRstDelegate(bool result, int seqId, int fragmentId, int num);
	public event PetRevengeRstDelegate OnPetRevengeRst;

	/// <summary>The server's answer to a revenge fight: won or not, the entry, and the soul fragments taken back.</summary>
	public void PetRevengeRst(bool result, int seqId, int fragmentId, int num)
	{
		if (OnPetRevengeRst != null)
			OnPetRevengeRst(result, seqId, fragmentId, num);
	}
}

/// <summary>
/// The game data events the screens and modes listen to.
/// </summary>
public class GlobalEvent : TSingleton<GlobalEvent>
{

	public delegate void PassAbyssLevelResHandler(uint uiLevel, bool bSuccess);
	public event PassAbyssLevelResHandler OnPassAbyssLevelRes;

	public void PassAbyssLevelRes(uint uiLevel, bool bSuccess)
	{
		if (OnPassAbyssLevelRes != null)
			OnPassAbyssLevelRes(uiLevel, bSuccess);
	}

	public delegate void PetRevengeRstHandler(bool result, int seqId, int fragmentId, int num);
	public event PetRevengeRstHandler OnPetRevengeRst;

	public void PetRevengeRst(bool result, int seqId, int fragmentId, int num)
	{
		if (OnPetRevengeRst != null)
			OnPetRevengeRst(result, seqId, fragmentId, num);
	}
}

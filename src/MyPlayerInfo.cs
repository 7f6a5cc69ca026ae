/// <summary>
/// What the client knows of the player's own role.
/// </summary>
public class MyPlayerInfo : PlayerInfo
{
	/// <summary>The role's job.</summary>
	public int JobID;
	/// <summary>The final values of the role's properties.</summary>
	public ActorProperty Property = new ActorProperty();
	private static MyPlayerInfo ms_Instance;

	public static MyPlayerInfo Instance()
	{
		if (ms_Instance == null)
			ms_Instance = new MyPlayerInfo();
		return ms_Instance;
	}

	public uint Exp;
	/// <summary>The player's money, from the role's detail info.</summary>
	public AssetProperty MyAssetProperty = new AssetProperty();
	public WingData WingDataForActive = new WingData();
	public WingInfo wingData = new WingInfo();
	/// <summary>The wing's time left in seconds, and whether it is the player's for good.</summary>
	public double WingLeftTime;
	public bool WingPermanent;

	public double GetWingLeftTime(ref bool bIsPermanent)
	{
		bIsPermanent = WingPermanent;
		return WingLeftTime;
	}

	/// <summary>The Maya body parts by limb group, as the server sent them.</summary>
	public MayaBodyPartData[] MayaBodyPartDatas = new MayaBodyPartData[5];

	public ulong RoleID;
	/// <summary>The fight number the server counts for the player.</summary>
	public int ServerPower;

	/// <summary>The rage the player kept from the last map.</summary>
	public int m_Rage;
	/// <summary>The player's side in the Sacred Ruins battle.</summary>
	public E_SacredRuinsGroupType SacredRuinsGroupType;
}

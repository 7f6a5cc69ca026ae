/// <summary>
/// What the client knows of the player's own role.
/// </summary>
public class MyPlayerInfo : TSingleton<MyPlayerInfo>
{

	/// <summary>The player's money, from the role's detail info.</summary>
	public AssetProperty MyAssetProperty = new AssetProperty();
	/// <summary>The Maya body parts by limb group, as the server sent them.</summary>
	public MayaBodyPartData[] MayaBodyPartDatas = new MayaBodyPartData[5];
}

/// <summary>
/// The player's tower: the floors passed and held, once the server has told them.
/// </summary>
public class TowerInfo : TSingleton<TowerInfo>
{
	public class TowerFloorInfo
	{
		public uint uiPVEFloor;
		public uint uiPVPOccupyFloor;
	}

	public TowerFloorInfo LocalTowerInfo;
}

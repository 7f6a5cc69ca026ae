/// <summary>
/// Holds one dungeon message id, 1042001, for a failed reward claim.
/// </summary>
public enum E_DUNGEON_MSG
{
	FAILED = 1042001,//领取奖励失败
}

/// <summary>
/// The text takes one argument, the remaining challenge count.
/// </summary>
public enum E_CLI_WorldMap_Raid_Msg
{

	NOT_ENUF_RAID_ITEM_USE_CRYSTAL = 1028001,
	/*	补充道具不足提示
	 * 	包含串
	 *	[0]：剩余挑战次数
	 */
}

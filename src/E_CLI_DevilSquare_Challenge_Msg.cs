/// <summary>
/// The single value sits in the 1028 block next to the raid prompt at 1028001; its text takes one
/// argument, the remaining challenge count.
/// </summary>
public enum E_CLI_DevilSquare_Challenge_Msg
{

	NOT_ENUF_CHALLENG_ITEM_USE_CRYSTAL = 1028002,
	/*	补充道具不足提示
	 * 	包含串
	 *	[0]：剩余挑战次数
	 */

}

/// <summary>
/// 1030001 is not declared here, so the two values are not contiguous.
/// </summary>
public enum E_CLI_POPUP_MSG
{
	/*	Popup Command
	 *	点击后执行的指令,无法触发
	 */
	POPUP_CONFIGM_LABEL = 1030000, //抢购提示语
	NO_POPUP = 1030002, //弹出气泡消失！
}

/// <summary>
/// Tower message ids, numbered in order from 1015001 to 1015005.
/// </summary>
public enum E_CLI_TOWER_MSG
{

	LAYER_PROTECTED_AND_WAITING = 1015001,		//已是保护层，且在流口水中，将无法占领，是否继续
	FIRST_GET_OCCUPY_LAYER_AWARD = 1015002,		//成功评判怨念神殿层数
	PROTECED_CANNOT_OCCUPY = 1015003,		//该层为保护层，无法占领
	WIN_TOP_TIP = 1015004,		//达到神殿的顶端
	LOAGIND_TIME_OUT = 1015005,
}

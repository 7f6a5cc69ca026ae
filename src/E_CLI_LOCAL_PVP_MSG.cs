/// <summary>
/// Local PvP message ids, numbered one after another from 1043001 to 1043005.
/// </summary>
public enum E_CLI_LOCAL_PVP_MSG
{
	DESC = 1043001,
	NO_TIMES = 1043002,
	BUY_TIMES_TIP = 1043003,
	TIMES_MAX = 1043004,
	OUT_OF_TIME = 1043005,
}

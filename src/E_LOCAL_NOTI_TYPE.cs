/// <summary>
/// Starts at 1.
/// </summary>
public enum E_LOCAL_NOTI_TYPE
{
	OFFLINE = 1, // 当你离线超过8小时
	AP = 2, // 当AP值刚好完整时
	BOSS = 3, // BOSS未击杀
	AP_FULL = 4, // AP值满
}
